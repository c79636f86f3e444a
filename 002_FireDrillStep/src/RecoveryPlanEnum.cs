using System;

//This enum is used to tell the Replication Type Running on the Hosts or VMs
public enum REPLICATION_TYPE { VVR = 1, HTC = 2, SRDF = 3 };
//This enum is used to tell the FireDrill status of the Hosts or VMs
public enum FD_SG_STATE { RECREATE = 6, CONFIGURED_STALE = 5, CONFIGURED_INCONSISTENT = 4, CONFIGURED_ONLINE = 3, CONFIGURED_OFFLINE = 2, NOT_CONFIGURED = 1 }
