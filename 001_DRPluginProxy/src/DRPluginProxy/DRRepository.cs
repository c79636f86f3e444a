namespace DRPluginProxy {

    public partial class DRRepository {

        /// <summary>
        /// Values of the ReplicationOptions Type column that the code names.
        /// </summary>
        public class Enum {

            public class ReplicationOptionsEnum {

                public enum ReplicationType {
                    GCO = 0,
                    VVR = 1
                }
            }
        }
    }
}
