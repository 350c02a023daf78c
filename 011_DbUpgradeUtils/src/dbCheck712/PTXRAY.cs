/*
 * Builds, in its constructor, a fixed description of the PTXRAY table: fourteen column entries
 * with byte offsets and lengths, three index entries, and a table header that points back at both
 * lists. GetTableDefn only returns the header built there, so the constructor is the only thing
 * that has to run before it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class PTXRAY
    {
        /// <summary>
        /// pColumn in the header refers to this same list object, so edits to its items show
        /// through the header, but assigning a new list to this property later does not.
        /// </summary>
        public List<stHdrOO4Ocol> PTXRAY_col { get; set; }
        public List<stHdrOO4Oindex> PTXRAY_idx { get; set; }
        public stHdrOO4Otbl PTXRAY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTXRAY_tab);
        }


        public PTXRAY()
        {


            // Each column spans lBegPos to lEndPos, and lMaxLen is their difference. The next
            // column starts two bytes after the previous end: PtXRay spans 0 to 8 and Patient
            // starts at 10. Description is the one wide field, 120 to 181 for 61 bytes.
            PTXRAY_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="PtXRay", siType=2, lPrec=10, lBegPos=     0, lEndPos=  8, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=    10, lEndPos= 18, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=3, szName="DateTaken", siType=12, lPrec=1, lBegPos=   20, lEndPos= 28, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=4, szName="Procedure", siType=96, lPrec=7, lBegPos=   30, lEndPos= 38, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=5, szName="ExposureCount", siType=2, lPrec=5, lBegPos=   40, lEndPos= 48, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=6, szName="AddedByUser", siType=2, lPrec=5, lBegPos=   50, lEndPos= 58, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=7, szName="Date", siType=12, lPrec=1, lBegPos=   60, lEndPos= 68, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=8, szName="Time", siType=2, lPrec=10, lBegPos=   70, lEndPos= 78, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=9, szName="User", siType=2, lPrec=10, lBegPos=   80, lEndPos= 88, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=10, szName="StationId", siType=2, lPrec=10, lBegPos=   90, lEndPos= 98, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=  100, lEndPos=108, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=12, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=  110, lEndPos=118, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=13, szName="Description", siType=1, lPrec=60, lBegPos=  120, lEndPos=181, lMaxLen=  61, },
new stHdrOO4Ocol() { siColId=14, szName="IsDigital", siType=2, lPrec=5, lBegPos=  183, lEndPos=191, lMaxLen=   8, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
// lKeyLen is the keyed column's lMaxLen plus two, here OrigRecNo's 8 + 2 = 10. siColIdxId holds
// 1-based siColId values, not list positions.
indexList.Add(new stHdrOO4Oindex() { szTableName="PTXRAY", siIdxId=1, szName="PTXRAY_ORIGRECNO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{12}, });
indexList.Add(new stHdrOO4Oindex() { szTableName="PTXRAY", siIdxId=2, szName="PTXRAY_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2}, });
indexList.Add(new stHdrOO4Oindex() { szTableName="PTXRAY", siIdxId=3, szName="PTXRAY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}, });

            PTXRAY_idx = indexList;




            // lRecSize is the last column's end plus two, 191 + 2 = 193, and the buffer base of
            // 256 is at least that. siPrimaryIdx counts from zero in the index list, so 2 selects
            // PTXRAY_PRIMARY, the third entry added.
            PTXRAY_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTXRAY",
                siNumCol = 14,
                lRecSize = 193,
                lBufSize = 256 + 2,
                pColumn = PTXRAY_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PTXRAY_idx,
            };


        }


    }
}
