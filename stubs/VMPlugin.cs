// Stand-in for the volume-manager plug-in (VMPluginProxy): disk groups, volumes, plexes, subdisks and
// disks of each host, read from the host data folder; Commit writes staged rows back (see HostData.cs).
// GetVolumeNameByDrivePath answers its request rows from the Volume table, whose mountPoint column
// (the volume's drive letter or mount folder) is this stand-in's own.
using System;
using System.Data;
using System.Linq;
using StubSupport;

namespace VMPluginProxy
{
    public class CVMPluginProxy : HostDataProxy<VMRep>
    {
        /// <summary>
        /// Answers each request row with the volume of its host whose mount point holds the path (the
        /// longest such): errorCode 0 with dgName and volName, or errorCode 1 where no volume holds it.
        /// </summary>
        public int GetVolumeNameByDrivePath()
        {
            VMRep rep = HostData.Shared<VMRep>();
            foreach (VMRep.ValidateVolumeNameByDrivePathRow request in rep.ValidateVolumeNameByDrivePath.Select())
            {
                VMRep.VolumeRow volume = rep.Volume.Select()
                    .Where(v => string.Equals((string)v["compName"], request.compName, StringComparison.OrdinalIgnoreCase) && !v.IsNull("mountPoint"))
                    .Where(v => Folder(request.drivePath).StartsWith(Folder((string)v["mountPoint"]), StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(v => ((string)v["mountPoint"]).Length).FirstOrDefault() as VMRep.VolumeRow;
                request.errorCode = volume == null ? 1 : 0;
                request.dgName = volume?.dgName;
                request.volName = volume?.name;
            }
            return 0;
        }

        private static string Folder(string path) { return path.Replace('/', '\\').TrimEnd('\\') + "\\"; }
    }

    public class VMRep : DataSet
    {
        public VMRep()
        {
            DataSetName = "VMRep";
            Tables.Add(new VolumeDataTable());
            Tables.Add(new PlexInfoDataTable());
            Tables.Add(new SubDiskDataTable());
            Tables.Add(new DiskDataTable());
            Tables.Add(new DiskGroupDataTable());
            Tables.Add(new ValidateVolumeNameByDrivePathDataTable());
            HostData.AddControlTables(this);
            HostData.Relate(this, "VOLUMEPLEXINFO", "Volume", "PlexInfo", "compName", "dgName", "volumeDeviceName");
            HostData.Relate(this, "PLEXINFOSUBDISK", "PlexInfo", "SubDisk", "compName", "dgName", "plexName");
        }

        public VolumeDataTable Volume { get { return (VolumeDataTable)Tables["Volume"]; } }
        public PlexInfoDataTable PlexInfo { get { return (PlexInfoDataTable)Tables["PlexInfo"]; } }
        public SubDiskDataTable SubDisk { get { return (SubDiskDataTable)Tables["SubDisk"]; } }
        public DiskDataTable Disk { get { return (DiskDataTable)Tables["Disk"]; } }
        public DiskGroupDataTable DiskGroup { get { return (DiskGroupDataTable)Tables["DiskGroup"]; } }
        public ValidateVolumeNameByDrivePathDataTable ValidateVolumeNameByDrivePath { get { return (ValidateVolumeNameByDrivePathDataTable)Tables["ValidateVolumeNameByDrivePath"]; } }

        public class VolumeDataTable : TypedTable<VolumeRow>
        {
            public VolumeDataTable() : base("Volume", "compName", "dgName", "name", "volumeDeviceName", "mountPoint") { }
        }

        public class VolumeRow : TypedRow
        {
            internal VolumeRow(DataRowBuilder rb) : base(rb) { }
            public string compName { get { return Text(); } set { Put(value); } }
            public string dgName { get { return Text(); } set { Put(value); } }
            public string name { get { return Text(); } set { Put(value); } }
            public string volumeDeviceName { get { return Text(); } set { Put(value); } }
        }

        public class PlexInfoDataTable : TypedTable<PlexInfoRow>
        {
            public PlexInfoDataTable() : base("PlexInfo", "compName", "dgName", "volumeDeviceName", "plexName") { With("type", typeof(int)); }
        }

        public class PlexInfoRow : TypedRow
        {
            internal PlexInfoRow(DataRowBuilder rb) : base(rb) { }
        }

        public class SubDiskDataTable : TypedTable<SubDiskRow>
        {
            public SubDiskDataTable() : base("SubDisk", "compName", "dgName", "plexName", "diskName") { }
        }

        public class SubDiskRow : TypedRow
        {
            internal SubDiskRow(DataRowBuilder rb) : base(rb) { }
            public string compName { get { return Text(); } set { Put(value); } }
            public string dgName { get { return Text(); } set { Put(value); } }
            public string diskName { get { return Text(); } set { Put(value); } }
        }

        public class DiskDataTable : TypedTable<DiskRow>
        {
            public DiskDataTable() : base("Disk", "compName", "dgName", "diskName", "vendorID", "productID", "enclosure") { }
        }

        public class DiskRow : TypedRow
        {
            internal DiskRow(DataRowBuilder rb) : base(rb) { }
            public string compName { get { return Text(); } set { Put(value); } }
            public string dgName { get { return Text(); } set { Put(value); } }
            public string diskName { get { return Text(); } set { Put(value); } }
            public string vendorID { get { return Text(); } set { Put(value); } }
            public string productID { get { return Text(); } set { Put(value); } }
            public string enclosure { get { return Text(); } set { Put(value); } }
        }

        public class DiskGroupDataTable : TypedTable<DiskGroupRow>
        {
            public DiskGroupDataTable() : base("DiskGroup", "compName", "dgName", "dgid") { }
        }

        public class DiskGroupRow : TypedRow
        {
            internal DiskGroupRow(DataRowBuilder rb) : base(rb) { }
            public string dgid { get { return Text(); } set { Put(value); } }
        }

        public class ValidateVolumeNameByDrivePathDataTable : TypedTable<ValidateVolumeNameByDrivePathRow>
        {
            public ValidateVolumeNameByDrivePathDataTable() : base("ValidateVolumeNameByDrivePath", "compName", "drivePath", "dgName", "volName") { With("errorCode", typeof(int)); }
            public ValidateVolumeNameByDrivePathRow NewValidateVolumeNameByDrivePathRow() { return (ValidateVolumeNameByDrivePathRow)NewRow(); }
            public void AddValidateVolumeNameByDrivePathRow(ValidateVolumeNameByDrivePathRow row) { Rows.Add(row); }
        }

        public class ValidateVolumeNameByDrivePathRow : TypedRow
        {
            internal ValidateVolumeNameByDrivePathRow(DataRowBuilder rb) : base(rb) { }
            public string compName { get { return Text(); } set { Put(value); } }
            public string drivePath { get { return Text(); } set { Put(value); } }
            public string dgName { get { return Text(); } set { Put(value); } }
            public string volName { get { return Text(); } set { Put(value); } }
            public int errorCode { get { return Get<int>(); } set { Put(value); } }
        }
    }
}
