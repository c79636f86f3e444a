using System.Collections;

namespace DRPluginProxy
{
    public partial class CVCSHelper
    {
        /// <summary>
        /// Sets the global attributes of the lists on the resource through SetResourceGlobalAttribute,
        /// name, value and dimension taken at the same index. Stops at the first failure and returns
        /// its code.
        /// </summary>
        public int SetResourceGlobalAttributes(
                                            string pStrClusterName, string pStrServiceGroupName, string pStrResourceName,
                                            ArrayList pAttributeNameArray, ArrayList pAttributeValuesArray, ArrayList pAttributeDimensionArray )
        {
            int nResult = 0;

            for (int i = 0; (0 == nResult) && (i < pAttributeNameArray.Count); i++)
            {
                nResult = SetResourceGlobalAttribute(
                                                        pStrClusterName,
                                                        pStrServiceGroupName,
                                                        pStrResourceName,
                                                        pAttributeNameArray[i] as string,
                                                        pAttributeValuesArray[i] as string,
                                                        pAttributeDimensionArray[i] as string
                                                    );
            }

            return nResult;
        }
    }
}
