using System;
using System.Data;
using CommonUtility;
using System.Collections;

/// <summary>
/// Builds a copy name as prefix + two-digit counter + "_" + input name, free in one DataTable
/// column and absent from a caller-supplied list.
/// </summary>
public class CUniqueName
{
    private string strPrefix;
    private int intPrefix;
    private DataSet ptrDS;
    private string strTableName;
    private string strFilter;
    private string strColumnName;
    private int maxLength;
    private ArrayList dataList;

    /*****************************************************************************
    Function Name   : CUniqueName
    Inputs          : 
                      i_strPrefix   - Prefix to be added to string
                      i_ptrDS       - schema object
                      i_strTableName- Table in which to check new name conflict issue
                      i_strFilter   - Filterstring to check for names
                      i_strColumnName-Columnname which has to be checked for duplicate/conflit
                      i_maxLen      - Maximum length allowed for the resulting name
                      i_dataList    - Names already taken that are not yet in the table
    Outputs         : NA
    Returns         : NA
    Description     : constructor
    ******************************************************************************/
    public CUniqueName(String i_strPrefix,DataSet i_ptrDS,String i_strTableName,
        					  String i_strFilter,String i_strColumnName,int i_maxLen,ArrayList i_dataList)

    {
        strPrefix=i_strPrefix;
        ptrDS=i_ptrDS;
        strTableName=i_strTableName;
        strFilter=i_strFilter;
        strColumnName=i_strColumnName;
        maxLength=i_maxLen;
        dataList=i_dataList;
    }

    /*****************************************************************************
    Function Name   : inc_IntPrefix
    Inputs          : 
    Outputs         : NA
    Returns         : NA
    Description     : This function will increment int prefix
    ******************************************************************************/
    public void inc_IntPrefix()
    {
        this.intPrefix++;
    }

    /*****************************************************************************
    Function Name   : findUniqueName
    Inputs          : i_strInputName -- Name in which to add Prefixand check for its 
                      existance
    Outputs         : NA
    Returns         : unique name, or null if none could be found
    Description     : This function prefixes the name with a counter and returns
                      the first prefixed name that is not already in use
    ******************************************************************************/
    public String findUniqueName(String strInputName)
    {
        int isValid=0;
        String tstrFinalOutput =null;
            String strFinalOutput=null;
            String strTemp=null;
            String strPre=null;
            String tstrFilter=null;
            System.Collections.IEnumerator e=null;
            String strItem=null;
            int i=0;//This variable holds the length of the prefix
            DataRow[] dr=null;
            e=null;
            strItem=null;
            intPrefix=0;
            int tempMaxLength=0;

            // i is only the caller prefix length; the extra 3 below covers the two counter digits
            // and the underscore.
            i=strPrefix.Length;
            tstrFinalOutput=null;
            strFinalOutput=null;
            strTemp=null;
            tstrFilter=null;
            //This truncates the name so that the prefixed name fits within the maximum limit
            if((strInputName.Length+i+3)>maxLength)
            {
                // Example: maxLength 20, prefix "FD" gives 20-(2+3)=15, so a 30-character input
                // keeps its first 15 characters. A prefix of length maxLength-2 or more makes this
                // negative and Substring throws.
                tempMaxLength=maxLength-(i+3);
                tstrFinalOutput=strInputName.Substring(0,tempMaxLength);
            }
            else
            {
                tstrFinalOutput=strInputName;
            }
            // Counter runs 0 to 99; each pass ends with inc_IntPrefix, so intPrefix leaves the
            // loop one past the last value tried.
            while((isValid == 0) && (intPrefix <= 99))
            {
                //strTemp is prefix count(It counts between 00 and 99)
                strTemp=(System.Convert.ChangeType(intPrefix,System.TypeCode.String)).ToString();
                // Pads single digits so every counter is two characters, e.g. 7 becomes "07".
                if(strTemp.Length==1)
                {
                    strPre=strPrefix+"0"+strTemp+"_";
                }
                else//else part is executed for all two digit numbers.
                {
                    strPre=strPrefix+strTemp+"_";
                }

                //prefixed string
                strFinalOutput=strPre+tstrFinalOutput;
                // Single quotes are doubled so names containing ' stay valid inside the
                // DataTable.Select string literal.
                string strEscapedOutput=strFinalOutput.Replace("'","''");
                //filter string is created
                if (strFilter==null)
                {
                    tstrFilter=string.Format("{0}='{1}'",strColumnName,strEscapedOutput);
                }
                else
                {
                    // The caller filter is parenthesized, so an OR inside it stays within it.
                    tstrFilter=string.Format("({0}) AND {1}='{2}'",strFilter,strColumnName,strEscapedOutput);
                }
                //Name is checked if it is unique
                dr=ptrDS.Tables[strTableName].Select(tstrFilter);

                //if number of records fetched is 0 then append name is successful
                //so that name can be added in whatever document,etc
                if(dr.Length==0)
                {
                    isValid=1;
                }
                //Checks if name is already in the list, in which case it cannot be used
                if((dataList!=null)&&(isValid==1))
                {
                    e=this.dataList.GetEnumerator();
                    while (e.MoveNext())
                    {
                        strItem=(string)e.Current;
                        // Ordinal-culture, case-sensitive comparison, unlike the table test, which
                        // follows the table's CaseSensitive setting.
                        if (string.Compare (strFinalOutput, strItem)==0)
                        {
                            isValid=0;
                            break;
                        }
                    }
                }
                inc_IntPrefix();

            }//End of while
            // Reaching 100 without a free name means all 100 counters were taken.
            if (isValid==0 && intPrefix ==100)
            {
                return null;
            }
            else
            {
                return strFinalOutput;
            }	


    }
}
