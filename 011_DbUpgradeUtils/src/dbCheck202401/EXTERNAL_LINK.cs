/*
 * Describes the EXTERNAL_LINK table as fifteen column records, a primary index on the Id column
 * and a table record that ties them together, every value a literal written in the constructor.
 * Twelve columns are 8-byte entries of siType 2 or 12, and three are 256-byte siType 1 columns.
 * Offsets step by lMaxLen plus a 2-byte gap. GetTableDefn returns the table record, whose pColumn
 * and pIndex are the same list objects as EXTERNAL_LINK_col and EXTERNAL_LINK_idx.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EXTERNAL_LINK
    {
        /// <summary>
        /// Same list object as EXTERNAL_LINK_tab.pColumn once the constructor finishes, so changes
        /// to its contents show in both places. Assigning a new list does not update pColumn.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EXTERNAL_LINK_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> EXTERNAL_LINK_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl EXTERNAL_LINK_tab { get; set;}

        /// <summary>
        /// Returns the current EXTERNAL_LINK_tab, which is the constructor's record unless the
        /// property has been reassigned.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EXTERNAL_LINK_tab;
        }

        public EXTERNAL_LINK()
        {
            // Eight-byte columns advance by 10 (Id 0..8, axiUmApiLogId 10..18). The 256-byte text
            // columns advance by 258 (EHR 40..296, EHRPatientId 298..554, EHRPatientIdType
            // 576..832).
            EXTERNAL_LINK_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos =  0, lEndPos = 8, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos =  10, lEndPos = 18, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "CreatedDateTime", siType = 12, lPrec = 1, lBegPos =  20, lEndPos = 28, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "PatientId", siType = 2, lPrec = 10, lBegPos =  30, lEndPos = 38, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 5, szName = "EHR", siType = 1, lPrec = 255, lBegPos =  40, lEndPos = 296, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 6, szName = "EHRPatientId", siType = 1, lPrec = 255, lBegPos =  298, lEndPos = 554, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos =  556, lEndPos = 564, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 8, szName = "DeletedDateTime", siType = 12, lPrec = 1, lBegPos =  566, lEndPos = 574, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 9, szName = "EHRPatientIdType", siType = 1, lPrec = 255, lBegPos =  576, lEndPos = 832, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos =  834, lEndPos = 842, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 11, szName = "PullDateTime", siType = 12, lPrec = 1, lBegPos =  844, lEndPos = 852, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 12, szName = "PullChangeDateTime", siType = 12, lPrec = 1, lBegPos =  854, lEndPos = 862, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 13, szName = "PushDateTime", siType = 12, lPrec = 1, lBegPos =  864, lEndPos = 872, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 14, szName = "AxiumChangeDateTime", siType = 12, lPrec = 1, lBegPos =  874, lEndPos = 882, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 15, szName = "VerifyDateTime", siType = 12, lPrec = 1, lBegPos =  884, lEndPos = 892, lMaxLen = 8
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen 10 is Id's lMaxLen of 8 plus the 2-byte gap, and siColIdxId { 1 } names that
            // column by siColId.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EXTERNAL_LINK", siIdxId = 1, szName = "EXTERNAL_LINK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            EXTERNAL_LINK_idx = lstOO4Oindex;

            // Built last so that pColumn and pIndex pick up the finished lists. lRecSize 894 is
            // VerifyDateTime's lEndPos of 892 plus 2. siNumCol 15 has to be kept equal to the
            // column count by hand. lBufSize 962 is its own literal, 68 above lRecSize.
            EXTERNAL_LINK_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EXTERNAL_LINK",
                siNumCol = 15,
                lRecSize = 894,
                lBufSize = 962, 
                pColumn = EXTERNAL_LINK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EXTERNAL_LINK_idx
            };
        }
    }
}
