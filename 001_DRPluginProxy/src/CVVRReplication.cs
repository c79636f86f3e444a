/*
 * A replication type whose only added behaviour is a Dispose override that forwards the disposing
 * flag to the base class.
 */
using CCCommonInterfaces;
using CommonUtility;





using LogFrmWork;
using System.Security;

using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


using DRPluginProxy;

public unsafe class CVVRReplication : CReplicationType
{
    public CVVRReplication()
    {

    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool fDisposing)
    {
        // Both branches amount to base.Dispose(fDisposing).
        if (fDisposing)
        {
            base.Dispose(true);
        }
        else
        {
            base.Dispose(false);
        }
    }
}
