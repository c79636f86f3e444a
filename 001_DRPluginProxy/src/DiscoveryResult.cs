/*
 * Declares the types shared by the replication-option contract: phase and site enums, an opaque
 * handle struct, and IReplicationOption. A caller wires an option to a proxy, repository, log and
 * context, then drives it through discovery, validation, VCS resource work and summary output.
 */
using CCCommonInterfaces;
using LogFrmWork;


using System.Runtime.InteropServices;


using CommonUtility;



using System.Security;

using DRPluginProxy;

public enum VALIDATIONPHASE { PRE_CONFIGURATION_VALIDATIONS, POST_CONFIGURATION_VALIDATIONS}


/// <summary>
/// Members take implicit values 0 to 8 in declaration order, so numeric comparisons follow the
/// listed phase sequence.
/// </summary>
public enum DRWizardPhase
{
    kPreReplicationOptionSelection,
    kPostReplicationOptionSelection,
    kPreStorageCloning,
    kPostStorageCloning,
    kPreServiceGroupConfiguration,
    kPostVCSRepositoryUpdateForServiceGroupCloning,
    kPostServiceGroupConfiguration,
    kPreReplicationConfiguration,
    kPostReplicationConfiguration
};


public enum SiteType
{
    kPrimarySite,
    kSecondarySite
};


/// <summary>
/// A four-byte opaque value, used only through pointers as in SetResourceDLL.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HINSTANCE__
{
    private int value;
}


public interface IReplicationOption
{
    // Initialize the Replication Option with the following object references
    int SetDRProxyObject(CStep pDRProxy);
    
    int SetRepository(DRRepository pDRRepository);
    
    int SetLog(ILogContext pLogContext);
    
    int SetContext(IContextInfo pContextInfo);

    unsafe int SetResourceDLL(HINSTANCE__* handle);

    /// <summary>
    /// Workflow methods return an int status, give text back through the ref string and write the
    /// continue decision through the bool pointer, so callers need an unsafe context and a valid
    /// pointer.
    /// </summary>
    unsafe int Discover(ref string out_errMessage, bool* bContinueWorkflow);

    unsafe int ValidateReplicationConfiguration(DRWizardPhase eValidationPhase,
                            ref string out_errMessage, 
                            bool* out_bContinueWorkflow);

    unsafe int DiscoverVCSResourceInformation(ref string out_errMessage,
                                      bool* bContinueWorkflow);

    unsafe int CreateVCSResource(ref string out_errMessage,
                        bool* bContinueWorkflow);


    unsafe int DiscoverDisksUnderReplication(SiteType eSiteType,
                                  ref string out_errMessage, bool* out_bContinueWorkflow);

    unsafe int ValidateServiceGroupConfiguration(DRWizardPhase eValidationPhase,
                ref string out_errMessage, 
                bool* bContinueWorkflow);

    int GetReplicationInformationHtmlFilePath(ref string out_FullyQualifiedHtmlFilePath);

    int WriteReplicationSummary(string in_SummaryFilePath);

    string GetSummaryXSLTFilePath();

    int WriteTaskStatus();
}
