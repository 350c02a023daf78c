/*
 * Describes the PTPHYS table through lists built in the constructor: seven columns with type codes
 * and byte offsets, two indexes, and a table entry that combines them, which GetTableDefn returns.
 * The one type 1 column, Comment, takes 4001 bytes and pushes the record past 4000 bytes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// DBC file creation code for table PTPHYS
    /// </summary>
    public class PTPHYS
    {
        //column definition
        public List<stHdrOO4Ocol> PTPHYS_col
        {
            // The constructor sets this list and passes it to pColumn. Assigning a new list later
            // leaves PTPHYS_tab unchanged.
            get;
            set;
        }

        //index definition
        public List<stHdrOO4Oindex> PTPHYS_idx
        {
            get;
            set;
        }

        //table definition
        public stHdrOO4Otbl PTPHYS_tab
        {
            get;
            set;
        }

        /// <summary>
        /// return the column and index definition structure
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the entry assembled at the end of the constructor, unless it has since been
            // reassigned.
            return PTPHYS_tab;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public PTPHYS()
        {
            // The usual chain applies: the next lBegPos is the previous lEndPos + 2. So Comment's
            // 4001 bytes from 40 end at 4041, and that puts Deleted at 4043 and Audit at 4053.
            PTPHYS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Type 2 columns are 8 bytes each. The type 1 column has lMaxLen one more than
                    // lPrec, 4000 to 4001.
                    siColId = 1,
                    szName = "PtPhys",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Physician",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 40,
                    lEndPos = 4041,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> stTableIndex = new List<stHdrOO4Oindex>();

            // Non-unique index on Patient (siColId 2). lKeyLen is 8 + 2 = 10.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPHYS",
                siIdxId = 1,
                szName = "PTPHYS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },

            }
            );
            // Primary and unique key on PtPhys (siColId 1). It is second in the list, hence
            // siPrimaryIdx 1.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPHYS",
                siIdxId = 2,
                szName = "PTPHYS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },

            }
            );

            PTPHYS_idx = stTableIndex;

            // lRecSize 4063 is Audit's lEndPos 4061 plus two, and lBufSize 4090 is 27 more.
            // siNumCol 7 and siNumIdx 2 are literals matching the lists.
            PTPHYS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPHYS",
                siNumCol = 7,
                lRecSize = 4063,
                lBufSize = 4090,
                pColumn = PTPHYS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPHYS_idx
            };
        }
      
    }//end of table class
}//end of namespace
