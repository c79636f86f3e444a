/*
 * An abstract base class, derived from CCCommonInterfaces.CStep, that declares the
 * repository-specific operations a fire drill step calls, with no bodies and no shared state. Each
 * repository type subclasses it and supplies every method.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

/////////////////////////////////////////////////////////////////////////////
//
// PURPOSE: This file describes the interface used by the FireDrillStep to
//          support different types of repositories.
//
/////////////////////////////////////////////////////////////////////////////
public abstract class IHardwareRepType :
    CCCommonInterfaces.CStep
{
    public abstract void CreateFireDrillServiceGroupEx();
    public abstract void DeleteUnselectedVolumeEntry();
    /// <summary>
    /// Passed by ref, so an implementation may replace the caller's Hashtable itself, not only edit
    /// its entries.
    /// </summary>
    public abstract void ChangeReplicationResource(ref System.Collections.Hashtable hashntConfig);
    public abstract void EditMountvAndVMDgAttribs();
    public abstract void CreateConfigXML();

    public abstract void DiscoverConfgn();

    public abstract void FDRepToRegRepEx();
    public abstract void RegRepToFDRepEx();

    public abstract void GetDataforRegWriteEx();
    public abstract void IsFDServGrpOnSameSystem();

    /// <summary>
    /// U1 marshals the bool as a single byte for unmanaged callers, rather than the default
    /// four-byte Win32 BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool CheckConsistentStateEx();
    public abstract void CheckFDServGrpInSync();
    public abstract void CheckVolumeMirrorStateEx();
    /// <summary>
    /// strDefaultSystem is passed by ref, so an implementation can return a system name through it
    /// alongside the bool result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool FindDefaultSecondarySystemEx(
        ref String strDefaultSystem,
        String strSecondaryCluster);

    //this method checks whether fire drill will work on this config
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool IsSupportedFireDrillConfigEx(
        String strSecondaryCluster);

    public abstract void PreDeleteFireDrillEx();
    public abstract void SetActionPageFooterPrepareEx();
    public abstract String GetWelcomeHtmlFileName();
    public abstract void SetFireDrillRepository(System.Data.DataSet dsFDStepRep);
}
