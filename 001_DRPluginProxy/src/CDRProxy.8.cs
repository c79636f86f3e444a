/*
 * Builds and inspects the disaster-recovery data held in the shared static drRepository. It loads
 * the supported replication choices from an XML file, maps the primary node's volumes down to
 * physical disks with their vendor and product IDs, and matches those disks against the supported
 * arrays to decide which replication options each service group may use or already uses. The
 * no-argument DiscoverReplicationOptions sets the order: LoadReplicationOptionsPage fills
 * SupportedArrays and ReplicationOptions, GetHDManufacture fills ReplicationSetupInfo, and the
 * per-group overload reads both through GetReplicationOptions. Other methods derive the welcome
 * page path, the hardware-based flag and a software precheck result from the resulting rows, while
 * the private helpers write summary titles and task lines.
 */
using System;
using System.Collections;
using System.Data;
using CCCommonInterfaces;
using CommonUtility;
using DRPluginProxy;
using VCSPluginProxy;

using VMPluginProxy;
namespace DRPluginProxy;
public partial class CDRProxy : CPlugin, IDisposable
{
  #region Private

  /// <summary>
  /// Picks the success or with-errors resource text and formats it with the first selected service
  /// group's name as argument 0 and the first DR site's cluster name as argument 1. It then
  /// overwrites the existing first title row, or adds one when the table is empty, so repeated
  /// calls never create a second title. Both first rows must exist, or the typed indexers throw.
  /// </summary>
  private void SetFinalSummaryTitle(bool bIsSucceeded)
  {
    string strSummaryTitle;
    string strSRGName = CDRProxy.drRepository.SelectedServiceGroups[0].ServiceGroupName;
    string strPrimaryClusterName = CDRProxy.drRepository.DRSite[0].ClusterName;

    if (bIsSucceeded)
    {
      strSummaryTitle = GetResourceString((uint)Resource.DR_CONFIGURATION_COMPLETE);
    }
    else
    {
      strSummaryTitle = GetResourceString((uint)Resource.DR_CONFIGURATION_WITH_ERRORS);
    }

    strSummaryTitle = string.Format(strSummaryTitle, strSRGName, strPrimaryClusterName);

    if (CDRProxy.drRepository.ResultTableTitle.Rows.Count > 0)
    {
      CDRProxy.drRepository.ResultTableTitle[0].Title = strSummaryTitle;
    }
    else
    {
      CDRProxy.drRepository.ResultTableTitle.AddResultTableTitleRow(strSummaryTitle);
    }
  }

  /// <summary>
  /// Uses the same overwrite-or-add of the single title row as SetFinalSummaryTitle, but with the
  /// fixed no-option resource text and no formatting arguments.
  /// </summary>
  private void SetSummaryWithNoVVRGCO()
  {
    string strSummaryTitle;
    strSummaryTitle = GetResourceString((uint)Resource.NO_GCOVVR_OPTION);

    if (CDRProxy.drRepository.ResultTableTitle.Rows.Count > 0)
    {
      CDRProxy.drRepository.ResultTableTitle[0].Title = strSummaryTitle;
    }
    else
    {
      CDRProxy.drRepository.ResultTableTitle.AddResultTableTitleRow(strSummaryTitle);
    }
  }

  /// <summary>
  /// Appends one line to the summary task table; every call adds a new row, so passing the same
  /// text twice gives two rows.
  /// </summary>
  private void AddTaskDetailsForSummary(string strTask)
  {
    CDRProxy.drRepository.ResultTableTask.AddResultTableTaskRow(strTask);
  }

  /// <summary>
  /// Looks up the localized text for the resource ID and appends it through the string overload.
  /// </summary>
  private void AddTaskDetailsForSummary(uint ResourceId)
  {
    string strTask;
    strTask = GetResourceString(ResourceId);
    AddTaskDetailsForSummary(strTask);
  }

  /// <summary>
  /// Formats the failed-task resource text with the task name as argument 0. The result is stored
  /// in m_strFailedTaskList, which therefore holds only the latest failure, and the same text is
  /// appended as a summary task line.
  /// </summary>
  private void AddFailedTask(string strTask)
  {
    string strTemp;
    string Msg;

    Msg = GetResourceString((uint)Resource.FAILED_CONFIG_TASK);
    m_strFailedTaskList = Msg;

    strTemp = string.Format(Msg, strTask);
    m_strFailedTaskList = strTemp;

    AddTaskDetailsForSummary(strTemp);
  }

  /// <summary>
  /// Doubles each single quote so the value can sit inside a quoted literal of a DataTable.Select
  /// filter; for example a'b becomes a''b, and the filter reads name= 'a''b'. Null passes through
  /// as null, which string.Format then writes as an empty string.
  /// </summary>
  private static string EscapeFilterValue(string value)
  {
    return (null == value) ? null : value.Replace("'", "''");
  }

  #endregion Private

  #region Public

  /// <summary>
  /// Runs the host software validation step silently for the one selected primary node and the one
  /// selected DR node, then records the outcome as a new ApplicationInformation row for the DR
  /// node. Returns 0 when every step completes. When any step throws, it notifies the user, adds no
  /// row and returns ERROR_GENERAL. The returned value is also passed to SetResult.
  /// </summary>
  public int IsApplicationInstalledConfigured()
  {
    const bool PROPERTY_CONFIGURED = true;

    DRRepository.ApplicationInformationRow emptyApplicationInfoRow = null;

    HostRepository emptyHostRepository = null;
    DRRepository.ApplicationInformationDataTable emptyApplicationInformationDataTable;

    string ErrMsg;

    DataSet emptyDataSet;
    emptyDataSet = null;

    Exception emptyException;
    emptyException = null;

    int retVal = 0;

    ErrMsg = "";

    int nType = 0;
    string strPrimaryNode = null;
    string strDRNode = null;

    CHostValidateStep HostValidateStepObject;
    HostValidateStepObject = new CHostValidateStep();
    CCCommonInterfaces.IContextInfo pContextInfoObj = null;
    // The step is given this plugin's context and loaded before its data set is fetched and filled
    // below.
    GetContext(ref pContextInfoObj);
    HostValidateStepObject.SetContext(pContextInfoObj);
    HostValidateStepObject.OnStepLoad();

    emptyDataSet = null;
    emptyHostRepository = null;
    HostRepository.MetaDataDataTable metaDataTable = null;
    HostRepository.MetaDataRow metaRow = null;
    HostRepository.PrimaryHostsDataTable primaryHostsTable = null;
    HostRepository.SecondaryHostsDataTable secondaryHostsTable = null;

    emptyApplicationInformationDataTable = null;
    emptyApplicationInfoRow = null;

    try
    {
      // Get the type of migration obtained in SiteSelectionPage
      nType = drRepository.SelectedSite[0].Type;
      strPrimaryNode = drRepository.PrimarySite[0].SelectedNode;
      strDRNode = drRepository.DRSite[0].SelectedNode;

      //Validate the software without showing any message box
      HostValidateStepObject.GetDataRW(ref emptyDataSet);
      // If the returned data set is not a HostRepository, the cast yields null and the next line
      // throws, which the catch turns into ERROR_GENERAL.
      emptyHostRepository = emptyDataSet as HostRepository;

      metaDataTable = emptyHostRepository.MetaData;

      string strSRGName = "";
      // The meta row carries the migration type with empty group names; it is kept in metaRow so
      // its Error column can be read back after validation.
      metaRow = metaDataTable.AddMetaDataRow(nType, true, false, strSRGName, strSRGName);

      metaDataTable.AcceptChanges();

      //Add the selected nodes for validation
      primaryHostsTable = emptyHostRepository.PrimaryHosts;
      // Clearing first leaves exactly one host in each list, so only the selected primary node and
      // DR node are validated.
      primaryHostsTable.Clear();
      primaryHostsTable.AddPrimaryHostsRow(strPrimaryNode);
      primaryHostsTable.AcceptChanges();

      secondaryHostsTable = emptyHostRepository.SecondaryHosts;
      secondaryHostsTable.Clear();
      secondaryHostsTable.AddSecondaryHostsRow(strDRNode);
      secondaryHostsTable.AcceptChanges();

      // Update the appInfoTable
      emptyApplicationInformationDataTable = drRepository.ApplicationInformation;
      // The row is only created here; it is added to the table after the validation result is
      // known, so a throw before that leaves the table unchanged.
      emptyApplicationInfoRow = emptyApplicationInformationDataTable.NewApplicationInformationRow();
      emptyApplicationInfoRow.Node = strDRNode;

      emptyHostRepository.AcceptChanges();

      HostValidateStepObject.ValidateSoftwareWithoutMessage();

      // Error maps to IsInstalled as follows: null gives true, false gives true, and true gives
      // false. PROPERTY_CONFIGURED is true, so only an Error equal to it marks the software as not
      // installed.
      if (!metaRow.IsErrorNull())
      {
        if (PROPERTY_CONFIGURED != metaRow.Error)
        {
          emptyApplicationInfoRow.IsInstalled = true;
        }
        else
        {
          emptyApplicationInfoRow.IsInstalled = false;
        }
      }
      else
      {
        emptyApplicationInfoRow.IsInstalled = true;
      }
      emptyApplicationInformationDataTable.AddApplicationInformationRow(emptyApplicationInfoRow);

      emptyApplicationInformationDataTable.AcceptChanges();
    }
    catch (System.Exception ex)
    {
      // Any failure in the block ends here, including a missing first row in the site tables. The
      // user sees the localized precheck error, and the log gets that text followed by the
      // exception message.
      emptyException = ex;
      retVal = (int)Status.ERROR_GENERAL;
      GetMessage((uint)Resource.PERFORM_SOFTWARE_PRECHECK_ERROR, ref ErrMsg, null);
      NotifyError(ErrMsg, (uint)Resource.PERFORM_SOFTWARE_PRECHECK_ERROR);

      ErrMsg = string.Format("{0}: {1}", ErrMsg, emptyException.Message);
      GetLogObject().LogDebugMsg(0, 1, "CDRProxy::IsApplicationInstalled", ErrMsg);

    }

    // SetResult records the same value that the method returns.
    SetResult(retVal, "IsIsApplicationInstalledConfiguredFailed");
    return retVal;
  }

  // This Discovery function should be enhanced when a new type of replication option is added.
  public int DiscoverReplicationOptions(string clusterName, string groupName)
  {
    // Marks the ReplicationOptions rows of one cluster and group. A row becomes IsSelectable when
    // its type is among the options GetReplicationOptions derived from the group's disks. It
    // becomes IsAlreadyConfigured and IsAlreadySelected when FindResourceW finds a resource of the
    // matching ResourceType in the group. Returns the GetReplicationOptions status, or
    // MORE_THAN_ONE_REPLICATION_OPTION with a user notification when more than one supported
    // array's resource type is found configured; otherwise rows of Type 0, 1 and 2 are also made
    // selectable.
    string ErrMsg = "";
    int varianceFromStringComparison = 0;

    DRRepository.ReplicationOptionsRow foundRepOptionRow;
    DRRepository.SupportedArraysRow sharedArrayRow;
    ArrayList options = new ArrayList();
    DRRepository.ReplicationOptionsRow[] repOptionsFoundRows;
    ArrayList foundResources = new ArrayList();

    ErrMsg = "";

    DRRepository.SupportedArraysDataTable supportDT;
    DRRepository.ReplicationOptionsDataTable repOptionsTable;
    int i, j = 0, nRepCnt = 0;
    string selectedArray = null;

    supportDT = drRepository.SupportedArrays;
    repOptionsTable = drRepository.ReplicationOptions;

    options.Clear();

    // options receives the distinct replication option numbers supported by disks of this group;
    // on a failure status no row is touched before the final AcceptChanges.
    varianceFromStringComparison = GetReplicationOptions(groupName, ref options);

    if (varianceFromStringComparison != (int)Status.SUCCESS)
    {
      ErrMsg = string.Format("Exception occured in function GetReplicationOptions. {0}",
        varianceFromStringComparison);
      GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);
    }
    else
    {
      ErrMsg = string.Format("Discovered selectable options. {0}", options.Count);
      GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);

      for (i = 0; i < supportDT.Count; i++)
      {
        sharedArrayRow = supportDT[i];

        string varianceFromStringComparisonType = sharedArrayRow.ResourceType;
        int nType = sharedArrayRow.ReplicationOption;

        // ErrMsg is reused here as the Select filter, and cluster and group are escaped because
        // they sit inside quotes; for example cluster C1, group G1 and type 2 give ClusterName=
        // 'C1' AND GroupName= 'G1' AND Type= '2'.
        ErrMsg = string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND Type= '{2}'",
          EscapeFilterValue(clusterName), EscapeFilterValue(groupName), nType);

        repOptionsFoundRows = (DRRepository.ReplicationOptionsRow[])repOptionsTable.Select(ErrMsg);

        if (0 == repOptionsFoundRows.Length)  // Did not find something.
        {
          ErrMsg = string.Format(
            "Resource of type {0} is NOT configured for group {1}",
            varianceFromStringComparisonType,
            groupName);

          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);
        }
        else
        {
          // Only the first matching row is updated, even if the filter returns several.
          foundRepOptionRow = repOptionsFoundRows[0];

          uint currentType = foundRepOptionRow.Type;
          bool bIsSelectable = false;

          for (j = 0; j < options.Count; ++j)
          {
            // Convert.ToUInt32 converts the stored option whatever its boxed numeric type, so a
            // stored 2 matches a row Type of 2.
            if (Convert.ToUInt32(options[j]) == currentType)
            {
              bIsSelectable = true;
              break;
            }
          }

          if (bIsSelectable)
          {
            GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions",
              string.Format("Option {0} is selected", foundRepOptionRow.Type));

            foundRepOptionRow.IsSelectable = true;
          }

          // Now check if the resource is present in configuration.
          FindResourceW(clusterName, varianceFromStringComparisonType, groupName, ref foundResources);

          if (0 != foundResources.Count)
          {
            selectedArray = varianceFromStringComparisonType;
            ErrMsg = string.Format("Resource of type {0} is configured for group {1}",
              varianceFromStringComparisonType, groupName);
            GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);

            foundRepOptionRow.IsAlreadyConfigured = true;
            foundRepOptionRow.IsAlreadySelected = true;

            repOptionsTable.AcceptChanges();

            // nRepCnt counts supported array rows whose resource type is configured in the group,
            // and selectedArray keeps the last such resource type for the log.
            nRepCnt++;
          }
        }

        foundResources.Clear();
      }

      // A count above one replaces the status, so the caller sees MORE_THAN_ONE_REPLICATION_OPTION
      // instead of the GetReplicationOptions result, and no types are forced selectable.
      if (nRepCnt > 1)
      {
        ErrMsg = string.Format
          ("More than one replication ({0}) is configured. DR wizard do not handle this case.",
          nRepCnt);
        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);
        varianceFromStringComparison = (int)Status.MORE_THAN_ONE_REPLICATION_OPTION;

        GetMessage((uint)Resource.MORE_THAN_ONE_REPLICATION, ref ErrMsg, null);
        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);
        NotifyError(ErrMsg, (uint)Resource.MORE_THAN_ONE_REPLICATION);
      }
      else
      {
        // We are here means, either discovery is done and we found the replication configured
        // or we did not encounter any error while discovering. All condition except exceptional
        // ones is okay.
        if (0 != nRepCnt)
        {
          ErrMsg = string.Format(
            "Replication method {0} is selected. Do no try to get further information.",
            selectedArray);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverReplicationOptions", ErrMsg);
        }

        // Set these, as they always will be supported for all types.
        ErrMsg = "Type='0' OR Type= '1' OR Type= '2'";
        repOptionsFoundRows = (DRRepository.ReplicationOptionsRow[])repOptionsTable.Select(ErrMsg);

        for (j = 0; j < repOptionsFoundRows.Length; ++j)
        {
          repOptionsFoundRows[j].IsSelectable = true;
        }
      }
    }

    // Commits the row flags set above; it runs on the failure paths too.
    drRepository.AcceptChanges();
    return varianceFromStringComparison;
  }

  /// <summary>
  /// Top-level discovery for the primary site. It records 1 with SetResult first, so if anything
  /// below throws, 1 stays as the recorded result. It then loads the supported choices, collects
  /// disk data and runs the per-group discovery along the primary group's dependency chain. The
  /// returned and recorded status comes from LoadReplicationOptionsPage or GetHDManufacture; the
  /// per-group call results are discarded.
  /// </summary>
  public int DiscoverReplicationOptions()
  {
    int varianceFromStringComparison = 0;
    string parentOrGroup = null;
    string currentGroup;

    SetResult(1, "IsDiscoverReplicationOptionsFailed");

    string varianceFromStringComparisonGroup = drRepository.PrimarySite[0].GroupName;
    string varianceFromStringComparisonClus = drRepository.PrimarySite[0].ClusterName;
    parentOrGroup = varianceFromStringComparisonGroup;
    string varianceFromStringComparisonErrMsg;

    varianceFromStringComparison = LoadReplicationOptionsPage();
    if (varianceFromStringComparison != (int)Status.SUCCESS)
    {
      varianceFromStringComparisonErrMsg =
        string.Format("Error has occured while trying to load replication options page. {0}",
        varianceFromStringComparison);

      GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverReplicationOptions",
        varianceFromStringComparisonErrMsg);
    }
    else
    {
      varianceFromStringComparison = GetHDManufacture();
      if (varianceFromStringComparison != (int)Status.SUCCESS)
      {
        varianceFromStringComparisonErrMsg =
          string.Format(
          "Error occured while trying to get GetHDManufacture. {0}",
          varianceFromStringComparison);

        GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverReplicationOptions",
          varianceFromStringComparisonErrMsg);
      }
      else
      {
        // Walks the group chain. Each pass discovers options for the current group, then
        // FindDependentServiceGroup replaces parentOrGroup with the next group, and the loop ends
        // when that call leaves the name equal to the group just processed. For example, primary
        // G1 followed by G2 processes G1, then G2, and stops once the call on G2 leaves G2.
        do
        {
          currentGroup = parentOrGroup;
          DiscoverReplicationOptions(varianceFromStringComparisonClus, parentOrGroup);
          FindDependentServiceGroup(varianceFromStringComparisonClus, currentGroup, ref parentOrGroup,
            false);
        } while (0 != string.Compare(currentGroup, parentOrGroup));
      }
    }

    SetResult(varianceFromStringComparison, "IsDiscoverReplicationOptionsFailed");

    return varianceFromStringComparison;
  }

  /// <summary>
  /// Fills ReplicationSetupInfo with one row per physical disk on the primary selected node that
  /// backs a primary volume, giving vendor, product, enclosure, disk group, volume and owning
  /// service group. It then adds rows for the remaining disks of each disk group seen. Returns
  /// ERROR_GENERAL if anything throws and keeps the rows already added. Otherwise retVal is SUCCESS
  /// once at least one disk is recorded, and stays at its initial 0 when none is.
  /// </summary>
  public int GetHDManufacture()
  {
    string ErrMsg;

    DRRepository.ReplicationSetupInfoRow riRow = null;
    int retVal = 0;

    DRRepository.PrimaryVolumesRow primaryVolumeRow = null;
    VMPluginProxy.VMRep.VolumeRow vxVolumeRow = null;
    VMPluginProxy.VMRep.VolumeRow[] volumeRowArray = null;

    VMPluginProxy.VMRep.PlexInfoRow[] plexInfoRowArray = null;
    VMPluginProxy.VMRep.PlexInfoRow vmPlexRow = null;

    VMPluginProxy.VMRep.SubDiskRow[] subDiskRowArray = null;
    VMPluginProxy.VMRep.SubDiskRow vmSubdiskRow = null;

    VMPluginProxy.VMRep.DiskRow[] vmDiskRowArray = null;
    VMPluginProxy.VMRep.DiskRow vmDiskRow = null;

    string subDiskgName = null;

    string volumeName = null;

    string localName = null;

    string hdMedDiskVendorID = null;
    string hdMedDiskProdID = null;
    string hdMedDiskEnclosure = null;

    string selectdGroup = null;

    int iLen1, k;
    int nVolLen, nSubLen;

    // htDgGrpMap maps each disk group to the service group found for its first recorded disk;
    // htDiskDgMap maps every recorded disk to its disk group and drives the second pass.
    System.Collections.Hashtable htDgGrpMap = new System.Collections.Hashtable();
    System.Collections.Hashtable htDiskDgMap = new System.Collections.Hashtable();

    ArrayList alVisitedDGList = new ArrayList();
    // visitedDiskName makes each disk appear once even when it backs several volumes; the disk
    // keeps the volume and group of the first volume that reached it.
    ArrayList visitedDiskName = new ArrayList();

    iLen1 = 0;
    nVolLen = 0;
    nSubLen = 0;

    DRRepository.ReplicationSetupInfoDataTable myDataSet;
    string primaryVolumeerrMsg;
    string vmmdiskerrMsg;

    Exception myEx = null;

    primaryVolumeerrMsg = "";
    DRRepository.PrimaryVolumesDataTable primaryVolumesTable = drRepository.PrimaryVolumes;
    primaryVolumeRow = null;

    myDataSet = drRepository.ReplicationSetupInfo;
    riRow = null;

    localName = null;

    volumeName = null;
    subDiskgName = null;

    visitedDiskName.Clear();

    VMPluginProxy.VMRep myDataSetVM = GetVMRepository();

    VMPluginProxy.VMRep.DiskDataTable vmDiskDataTable = myDataSetVM.Disk;
    string compName;
    string dgName;
    string clusName = drRepository.PrimarySite[0].ClusterName;

    VMPluginProxy.VMRep.VolumeDataTable volumeTable = myDataSetVM.Volume;

    string priGroupName = drRepository.PrimarySite[0].GroupName;

    compName = drRepository.PrimarySite[0].SelectedNode;

    ErrMsg = "";

    ErrMsg = string.Format("Get disk information for node. {0}", compName);
    GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);

    try
    {

      for (iLen1 = 0; iLen1 < primaryVolumesTable.Count; ++iLen1)
      {
        primaryVolumeRow = primaryVolumesTable[iLen1];

        if (null == primaryVolumeRow)
        {
          ErrMsg = string.Format("primaryVolumeRow is nullptr. {0}", 1);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
          continue;
        }

        volumeName = primaryVolumeRow.VolumeName;

        subDiskgName = primaryVolumeRow.DGName;

        // A primary volume is mapped only when exactly one VM volume matches its disk group, node
        // and name; zero or several matches skip it without logging.
        primaryVolumeerrMsg = string.Format("dgName= '{0}' AND compName= '{1}' AND name= '{2}'",
          EscapeFilterValue(subDiskgName), EscapeFilterValue(compName), EscapeFilterValue(volumeName));

        volumeRowArray = (VMPluginProxy.VMRep.VolumeRow[])volumeTable.Select(primaryVolumeerrMsg);

        if (1 != volumeRowArray.Length)
        {
          continue;
        }

        vxVolumeRow = volumeRowArray[0];

        if (null == (object)vxVolumeRow)
        {
          ErrMsg = string.Format("vxVolumeRow is nullptr. {0}", 1);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
        }

        // Child relations lead from the volume to its plexes and from each plex to its subdisks.
        // The subdisk's disk, node and group keys then select the physical disk rows.
        plexInfoRowArray = (VMPluginProxy.VMRep.PlexInfoRow[])vxVolumeRow.GetChildRows
          ("VOLUMEPLEXINFO");

        for (nVolLen = 0; nVolLen < plexInfoRowArray.Length; nVolLen++)
        {
          vmPlexRow = plexInfoRowArray[nVolLen];

          if (null == (object)vmPlexRow)
          {
            ErrMsg = string.Format("vmPlexRow is nullptr. {0}", 1);
            GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
            continue;
          }

          subDiskRowArray = (VMPluginProxy.VMRep.SubDiskRow[])vmPlexRow.GetChildRows
            ("PLEXINFOSUBDISK");

          for (nSubLen = 0; nSubLen < subDiskRowArray.Length; nSubLen++)
          {
            vmSubdiskRow = subDiskRowArray[nSubLen];

            if (null == (object)vmSubdiskRow)
            {
              ErrMsg = string.Format("vmSubdiskRow is nullptr. {0}", 1);
              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
              continue;
            }

            vmmdiskerrMsg = string.Format
              ("diskName= '{0}' AND compName= '{1}' AND dgName= '{2}'",
              EscapeFilterValue(vmSubdiskRow.diskName), EscapeFilterValue(vmSubdiskRow.compName),
              EscapeFilterValue(vmSubdiskRow.dgName));

            vmDiskRowArray = (VMPluginProxy.VMRep.DiskRow[])vmDiskDataTable.Select
              (vmmdiskerrMsg);

            for (k = 0; k < vmDiskRowArray.Length; k++)
            {
              vmDiskRow = vmDiskRowArray[k];

              if (null == (object)vmDiskRow)
              {
                ErrMsg = string.Format("vmDiskRow is nullptr. {0}", 1);
                GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
                continue;
              }

              ErrMsg = string.Format("vmDiskRow is NOT nullptr. {0}", 1);
              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);

              localName = vmDiskRow.diskName;

              // Skipping repeats here also keeps htDiskDgMap.Add below from throwing on a
              // duplicate key, because both are keyed by the disk name.
              if (visitedDiskName.Contains(localName))
              {
                continue;
              }
              visitedDiskName.Add(localName);

              hdMedDiskVendorID = vmDiskRow.vendorID;
              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", hdMedDiskVendorID);

              hdMedDiskProdID = vmDiskRow.productID;
              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", hdMedDiskProdID);


              hdMedDiskEnclosure = vmDiskRow.enclosure;
              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", hdMedDiskEnclosure);


              riRow = myDataSet.NewReplicationSetupInfoRow();

              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", compName);
              riRow.Node = compName;

              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", localName);
              riRow.DiskName = localName;

              riRow.ProductID = hdMedDiskProdID;
              riRow.Enclosure = hdMedDiskEnclosure;
              riRow.VendorID = hdMedDiskVendorID;

              GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", subDiskgName);
              riRow.DGName = subDiskgName;
              riRow.VolumeName = volumeName;

              selectdGroup = "";

              // The owning service group is the one holding a MountV resource whose VolumeName
              // attribute equals this volume. If none is found, the primary group is used and
              // retVal is reset to SUCCESS, so a missing mount never fails the method.
              retVal = FindResourceWithAttributeValue(clusName, "MountV",
                "VolumeName", volumeName, ref selectdGroup);

              if ((int)Status.SUCCESS == retVal)
              {
                ErrMsg = string.Format("Mount {0} is associated with group {1}", volumeName,
                  selectdGroup);
                GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
              }
              else
              {
                ErrMsg = string.Format("Could not find group name assiciated with volume {0}",
                  volumeName);
                GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);
                selectdGroup = priGroupName;
                retVal = (int)Status.SUCCESS;
              }


              riRow.GroupName = selectdGroup;

              // Only the first recorded disk of each disk group decides the service group stored
              // for that disk group.
              if (!alVisitedDGList.Contains(subDiskgName))
              {
                htDgGrpMap.Add(subDiskgName, selectdGroup);
                alVisitedDGList.Add(subDiskgName);
              }

              htDiskDgMap.Add(localName, subDiskgName);

              myDataSet.AddReplicationSetupInfoRow(riRow);

              myDataSet.AcceptChanges();

            }  // End of inner for.
          }  // End of middle for.
        }  // End of outer for.
      }  // End of  primray for.

      // In the second pass, dgName holds a service group name, not a disk group. For each disk
      // group visited above, every disk on the node in that group that is not yet recorded gets a
      // row with that service group and no volume name. For example, if volume V uses disk D1 of
      // group DG1 and DG1 also holds D2, D2 is added here with DG1's service group.
      dgName = "";

      for (iLen1 = 0; iLen1 < alVisitedDGList.Count; ++iLen1)
      {
        subDiskgName = alVisitedDGList[iLen1] as string;

        // Every name in alVisitedDGList was added to htDgGrpMap at the same moment, so the else
        // branch is only a fallback to the primary group.
        if (htDgGrpMap.Contains(subDiskgName))
        {
          dgName = htDgGrpMap[subDiskgName] as string;
        }
        else
        {
          dgName = priGroupName;
        }

        primaryVolumeerrMsg = string.Format("dgName= '{0}' AND compName= '{1}'",
          EscapeFilterValue(subDiskgName), EscapeFilterValue(compName));

        vmDiskRowArray = (VMPluginProxy.VMRep.DiskRow[])vmDiskDataTable.Select(primaryVolumeerrMsg);

        for (k = 0; k < vmDiskRowArray.Length; ++k)
        {
          vmDiskRow = vmDiskRowArray[k];

          localName = vmDiskRow.diskName;

          if (htDiskDgMap.ContainsKey(localName))
          {
            continue;
          }

          hdMedDiskProdID = vmDiskRow.productID;
          hdMedDiskEnclosure = vmDiskRow.enclosure;
          hdMedDiskVendorID = vmDiskRow.vendorID;

          riRow = myDataSet.NewReplicationSetupInfoRow();

          riRow.Node = compName;
          riRow.DiskName = localName;
          riRow.ProductID = hdMedDiskProdID;
          riRow.Enclosure = hdMedDiskEnclosure;
          riRow.VendorID = hdMedDiskVendorID;
          riRow.DGName = subDiskgName;
          riRow.GroupName = dgName;

          myDataSet.AddReplicationSetupInfoRow(riRow);
        }  // End of for.
      }  // End of for.
    }
    catch (System.Exception ex)
    {
      myEx = ex;

      ErrMsg = string.Format("Exception. {0}", myEx.Message);
      GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetHDManufacturer", ErrMsg);

      retVal = (int)Status.ERROR_GENERAL;
    }

    return retVal;
  }

  /// <summary>
  /// Collects into options the distinct replication option numbers that apply to disks of the given
  /// group, by matching each ReplicationSetupInfo row of that group against SupportedArrays.
  /// options is only appended to; DiscoverReplicationOptions clears it before calling. Returns
  /// SUCCESS, or ERROR_GENERAL after logging when anything throws, with options keeping what was
  /// added before the failure.
  /// </summary>
  public int GetReplicationOptions(string group, ref ArrayList options)
  {
    string errmsg;

    uint hdType;
    string hdProdID;
    string hdVendorID;
    string supVendorExp;

    DRRepository.ReplicationSetupInfoRow currRiRow = null;

    string supProd;

    DRRepository.SupportedArraysRow[] suppArrayDataRec;
    DRRepository.SupportedArraysRow suppArrayRow = null;
    suppArrayDataRec = null;

    Exception varExStdEx;

    int nRet = 0;

    nRet = (int)Status.SUCCESS;

    errmsg = "";
    hdProdID = null;
    hdVendorID = null;
    hdType = 0;

    DRRepository.ReplicationSetupInfoDataTable riDataTable =
      drRepository.ReplicationSetupInfo;

    currRiRow = null;
    DRRepository.SupportedArraysDataTable supportTable = drRepository.SupportedArrays;
    try
    {
      for (int nLoopVar = 0; nLoopVar < riDataTable.Count; nLoopVar++)
      {
        currRiRow = riDataTable[nLoopVar];

        // The group match is exact and case-sensitive under the current culture; rows of other
        // groups are skipped.
        if (0 != string.Compare(group, currRiRow.GroupName))
        {
          continue;
        }

        hdProdID = currRiRow.ProductID;
        hdVendorID = currRiRow.VendorID;

        // The vendor is matched as a substring through LIKE wildcards at both ends; for example
        // disk vendor ABC selects supported rows whose VendorID contains ABC. Only the first such
        // row is used below.
        supVendorExp = string.Format("VendorID LIKE '*{0}*'", EscapeFilterValue(hdVendorID));
        errmsg = string.Format("Verifying {0}", supVendorExp);

        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);

        suppArrayDataRec =
          (DRRepository.SupportedArraysRow[])supportTable.Select(supVendorExp);

        if (0 == suppArrayDataRec.Length)
        {
          errmsg = string.Format("NO replication method for productId= {0} and vendorID={1}. ",
            hdProdID, hdVendorID);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);
          continue;
        }

        suppArrayRow = suppArrayDataRec[0];
        supProd = suppArrayRow.ProductID;

        // The product check runs the other way: the supported ProductID must contain the disk's
        // product ID or be exactly *. For example, supported XY1 XY2 accepts disk product XY2 but
        // not XY3. An empty disk product ID always passes because IndexOf returns 0, while a null
        // one throws and ends the scan with ERROR_GENERAL.
        if (-1 == supProd.IndexOf(hdProdID) && 0 != string.Compare(supProd, "*"))
        {
          errmsg = string.Format("NO replication method for productId= {0} and vendorID={1}. ",
            hdProdID, hdVendorID);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);
          continue;
        }

        hdType = suppArrayRow.ReplicationOption;

        errmsg = string.Format(
          "Some disks have productId= {0} and vendorID={1}. Replication Option is {2}",
          hdProdID, hdVendorID, hdType);
        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);

        // Contains compares the boxed values by type and value, so each option number is added
        // once; two disks that both map to option 2 add 2 only once.
        if (!options.Contains(hdType))
        {
          errmsg = string.Format("ReplicationOptions is found selectable. So added {0}", hdType);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);
          options.Add(hdType);
        }
        else
        {
          errmsg = string.Format("ReplicationOptions is found already added. {0}", hdType);
          GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);
        }
      }
    }
    catch (System.Exception ex)
    {
      varExStdEx = ex;

      errmsg = string.Format(
        "Exception occured while trying to get ReplicationOptions. {0}", varExStdEx.Message);

      GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetReplicationOptions", errmsg);

      nRet = (int)Status.ERROR_GENERAL;
    }

    return nRet;
  }

  /// <summary>
  /// Ensures ReplicationInfo has a first row and sets its SetupInfoFilePath. The path comes from
  /// the selected replication type object when one is set. Otherwise it is the localized resource
  /// folder joined directly with VVRWelcome.html when a VVR option is already selected, else with
  /// GcoOnlyWelcome.html when a GCO option is, else null. Always returns 0.
  /// </summary>
  public int PopulateReplicationInfoPagePath()
  {
    string replicationInfoFilePath = null;

    DRRepository.ReplicationInfoRow ReplicationInfoRow;

    if (drRepository.ReplicationInfo.Rows.Count == 0)
    {
      ReplicationInfoRow = drRepository.ReplicationInfo.NewReplicationInfoRow();
      drRepository.ReplicationInfo.AddReplicationInfoRow(ReplicationInfoRow);
    }
    else
    {
      ReplicationInfoRow = drRepository.ReplicationInfo[0];
    }
    replicationInfoFilePath = null;

    if (m_pSelectedReplicatoinTypeObj != null)
    {
      m_pSelectedReplicatoinTypeObj.GetReplicationInformationHtmlFilePath(ref replicationInfoFilePath);
    }
    else
    {
      CommonUtility.CCCFPathManager FilePathManager = new CommonUtility.CCCFPathManager();
      string ResourceFolderPath = FilePathManager.GetResourceFolderPath(GetLCID());
      // VVR is checked first, so it takes precedence when both VVR and GCO are already selected.
      string strRelation = string.Format("Type={0} AND IsAlreadySelected=true", (int)DRRepository.Enum.ReplicationOptionsEnum.ReplicationType.VVR);
      System.Data.DataRow[] DataRowArray = null;

      DataRowArray = drRepository.ReplicationOptions.Select(strRelation);

      if (DataRowArray.Length > 0)
      {
        replicationInfoFilePath = string.Format("{0}{1}", ResourceFolderPath, "VVRWelcome.html");
      }
      else
      {
        strRelation = string.Format("Type={0} AND IsAlreadySelected=true", (int)DRRepository.Enum.ReplicationOptionsEnum.ReplicationType.GCO);
        DataRowArray = drRepository.ReplicationOptions.Select(strRelation);

        if (DataRowArray.Length > 0)
        {
          replicationInfoFilePath = string.Format("{0}{1}", ResourceFolderPath, "GcoOnlyWelcome.html");
        }
      }
    }
    ReplicationInfoRow.SetupInfoFilePath = replicationInfoFilePath;
    return 0;
  }

  /// <summary>
  /// Derives IsHardwareBased from the first ReplicationOptions row with IsAlreadySelected set: true
  /// when its Type is anything but VVR, false when it is VVR or when no row is selected. The single
  /// ReplicationType row is overwritten or created, and the method always returns 0.
  /// </summary>
  public int IsHardwareBasedReplication()
  {
    bool bIsHardwareBased = false;

    DRRepository.ReplicationOptionsRow[] ReplicationOptionsRowArray;
    string strRelation = string.Format("{0} = true", "IsAlreadySelected");
    ReplicationOptionsRowArray = (DRRepository.ReplicationOptionsRow[])
      drRepository.ReplicationOptions.Select(strRelation);

    bIsHardwareBased = false;
    if (null != ReplicationOptionsRowArray && ReplicationOptionsRowArray.Length > 0)
    {
      int nTmp = (ReplicationOptionsRowArray[0].Type != (int)DRRepository.Enum
        .ReplicationOptionsEnum.ReplicationType.VVR) ? 1 : 0;

      bIsHardwareBased = nTmp != 0 ? true : false;
    }

    if (drRepository.ReplicationType.Rows.Count > 0)
    {
      drRepository.ReplicationType[0].IsHardwareBased = bIsHardwareBased;
    }
    else
    {
      drRepository.ReplicationType.AddReplicationTypeRow(bIsHardwareBased);
    }

    return 0;
  }

  /// <summary>
  /// Loads the supported replication choices once. If SupportedArrays already has rows, it returns
  /// at once. Otherwise it reads the choices table of the DR replication options XML file under the
  /// install path and adds a SupportedArrays row for each supported choice. Each choice also gets a
  /// ReplicationOptions row for the primary group and for every group along its dependency chain.
  /// Returns 0 whenever it returns; failures reading the file or converting fields other than
  /// ProductResID propagate to the caller.
  /// </summary>
  public int LoadReplicationOptionsPage()
  {
    int varianceFromStringComparison;
    System.Data.DataTable dtFile1 = null;

    string supported = null;

    uint repType;
    int prodID;

    DataSet ds;
    DRRepository.ReplicationOptionsDataTable repTable;

    string product;
    string orSearchStr;

    Exception ex;
    ex = null;
    int nRetVal = 0;
    orSearchStr = "";

    product = orSearchStr;
    supported = orSearchStr;
    prodID = 0;

    string strClusterName = drRepository.PrimarySite[0].ClusterName;

    string gorupname = drRepository.PrimarySite[0].GroupName;

    repTable = drRepository.ReplicationOptions;
    // Returning early keeps repeated calls from adding duplicate SupportedArrays and
    // ReplicationOptions rows.
    if (0 != drRepository.SupportedArrays.Count)
    {
      return nRetVal;
    }

    ds = new DataSet();
    string strFileName;

    strFileName = "ReplicationOptions.xml";

    CommonUtility.CCCFPathManager pathManager = new CommonUtility.CCCFPathManager();
    string strInstallPath = pathManager.GetInstallPath();

    string strFilePath = string.Format("{0}{1}{2}", strInstallPath,
      "Config\\DR\\", strFileName);

    // Open the replication options xml file
    ds.ReadXml(strFilePath);

    dtFile1 = ds.Tables["choices"];

    for (varianceFromStringComparison = 0; varianceFromStringComparison < dtFile1.Rows.Count; ++varianceFromStringComparison)
    {
      // The group name is reset for each choice because the chain walk below leaves it at the last
      // group of the chain.
      gorupname = drRepository.PrimarySite[0].GroupName;
      ushort nSupp = Convert.ToUInt16(dtFile1.Rows[varianceFromStringComparison]["IsSupported"]);

      // Choices whose IsSupported is 0 are not loaded at all, so they get neither a
      // SupportedArrays row nor option rows.
      if (0 == nSupp)
      {
        continue;
      }

      repType = Convert.ToUInt16(dtFile1.Rows[varianceFromStringComparison]["ReplicationOption"]);

      string resType = dtFile1.Rows[varianceFromStringComparison]["ResourceType"] as string;

      string prodId = dtFile1.Rows[varianceFromStringComparison]["ProductID"] as string;

      string vendorId = dtFile1.Rows[varianceFromStringComparison]["VendorID"] as string;

      string applObjClassName = dtFile1.Rows[varianceFromStringComparison]["ClassName"] as string;

      string applObjDllName = dtFile1.Rows[varianceFromStringComparison]["DLLName"] as string;

      string proxyObjClassName = dtFile1.Rows[varianceFromStringComparison]["ProxyClassName"] as string;

      string proxyObjDllName = dtFile1.Rows[varianceFromStringComparison]["ProxyDLLName"] as string;

      try
      {
        // When ProductResID is absent, empty or not a valid ushort, the conversion throws, the
        // message is logged and the replication option number is used instead.
        prodID = Convert.ToUInt16(dtFile1.Rows[varianceFromStringComparison]["ProductResID"]);
      }
      catch (System.Exception varExStdE)
      {
        ex = varExStdE;

        GetLogObject().LogDebugMsg(0, 1, "CDRProxy::LoadReplicationOptionsPage", ex.Message);

        prodID = (int)repType;
      }

      ushort nType = (ushort)repType;

      drRepository.SupportedArrays.AddSupportedArraysRow
        (prodId, vendorId, nType, resType, applObjClassName, applObjDllName, (ushort)prodID,
         proxyObjDllName, proxyObjClassName);

      // supported receives the localized option name and product the localized description; each
      // option row below gets the description before the name.
      GetMessage(GetReplicationOptionName((int)repType), ref supported, null);

      GetLogObject().LogDebugMsg(0, 1, "CDRProxy::LoadReplicationOptiopnsPage", supported);

      GetMessage(GetReplicationOptionDesciption((int)repType), ref product, null);

      GetLogObject().LogDebugMsg(0, 1, "CDRProxy::LoadReplicationOptiopnsPage", product);

      string selected;
      // Adds one ReplicationOptions row per group. The loop adds a row for the current group, asks
      // FindDependentServiceGroup for the next one and stops when the name stops changing. This is
      // the same walk the no-argument DiscoverReplicationOptions performs.
      do
      {
        selected = gorupname;
        repTable.AddReplicationOptionsRow(nType, false, false, gorupname,
          strClusterName, product, supported, false);

        FindDependentServiceGroup(strClusterName, selected, ref gorupname,
          false);
      } while (0 != string.Compare(gorupname, selected));
    }

    // Both tables are accepted together once every supported choice has been added.
    repTable.AcceptChanges();
    drRepository.SupportedArrays.AcceptChanges();

    return nRetVal;
  }

  #endregion Public
}
