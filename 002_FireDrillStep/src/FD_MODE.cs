//The FireDrillMode is an enum which is sent as a parameter to agent
//to tell what mode to execute
public enum FD_MODE { FD_PREPARE = 1, FD_START = 2, FD_RESTORE = 3, FD_DELETE = 4 };
