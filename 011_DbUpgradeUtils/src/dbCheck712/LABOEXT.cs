/*
 * Describes the LABOEXT table as fixed metadata: five column descriptors, one primary index on
 * LabOrder, and a table descriptor holding both lists. The constructor fills the lists before the
 * descriptor that refers to them, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Class representing the structure of the LaboExt table
    /// </summary>
    public class LABOEXT
    {
        /// <summary>
        /// List representing the column structure
        /// </summary>
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        
        /// <summary>
        /// List representing the table's indexes structure
        /// </summary>
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        
        /// <summary>
        /// Table-wide objects information
        /// </summary>
        public stHdrOO4Otbl LABOEXT_tab { get; set; }

        /// <summary>
        /// Gets the table schema
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current LABOEXT_tab, which the public setter can replace.
            return LABOEXT_tab;
        }

        public LABOEXT()
        {
            // Four siType 1 columns each take lPrec 50 + 1 = 51 bytes. Each starts 2 bytes after
            // the previous end: 10 to 61, then 63 to 114, then 116 to 167, then 169 to 220.
            LABOEXT_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol  {
              siColId=1,
              szName="LabOrder",
              siType=2,
              lPrec=10,
              lBegPos=0,
              lEndPos=8,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=2,
              szName="ExternalApplication",
              siType=1,
              lPrec=50,
              lBegPos=10,
              lEndPos=61,
              lMaxLen=51
              },
              new stHdrOO4Ocol  {
              siColId=3,
              szName="ExternalId",
              siType=1,
              lPrec=50,
              lBegPos=63,
              lEndPos=114,
              lMaxLen=51
              },
              new stHdrOO4Ocol  {
              siColId=4,
              szName="ProcedureDescription",
              siType=1,
              lPrec=50,
              lBegPos=116,
              lEndPos=167,
              lMaxLen=51
              },
              new stHdrOO4Ocol  {
              siColId=5,
              szName="CompanyName",
              siType=1,
              lPrec=50,
              lBegPos=169,
              lEndPos=220,
              lMaxLen=51
              }
            };

            // The key is LabOrder alone: its lMaxLen of 8 plus the 2-byte gap gives lKeyLen 10.
            LABOEXT_idx = new List<stHdrOO4Oindex>
            {
              new stHdrOO4Oindex  {
              szTableName="LABOEXT",
              siIdxId=1,
              szName="LABOEXT_PK",
              siPrimary=1,
              siUnique=1,
              siFldsInKey=1,
              lKeyLen=10,
              siColIdxId=new short[1] {    1    }
              }
            };

            // lRecSize is the last lEndPos plus 2 (220 + 2 = 222). siNumCol 5 and siNumIdx 1
            // repeat the list counts by hand. siPrimaryIdx 0 points at the only index.
            LABOEXT_tab = new stHdrOO4Otbl
            {
              szTableName="LABOEXT",
              siNumCol=5,
              lRecSize=222,
              lBufSize=234,
              pColumn=LABOEXT_col,
              siNumIdx=1,
              siPrimaryIdx=0,
              pIndex=LABOEXT_idx
            };
         }
    }
}
