/*
 * Declares the expected shape of the MEDALERT table as data. The constructor builds eleven column
 * entries and five index entries, then a table header whose pColumn and pIndex hold those same
 * list objects. GetTableDefn returns that header. Every value is a fixed literal, and nothing is
 * read or checked here.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{

    public class MEDALERT
    {
        #region <<<< columns of the table >>>>

        public List<stHdrOO4Ocol> MEDALERT_col { get; set; }

        #endregion
        #region <<<< indexes of the table >>>>

        public List<stHdrOO4Oindex> MEDALERT_idx { get; set; }

        #endregion
        #region <<<< the table itself >>>>

        public stHdrOO4Otbl MEDALERT_tab { get; set; }

        #endregion

        #region << Helper functions >>

        /// <summary>
        /// Returns whatever MEDALERT_tab holds at the time of the call, so replacing that property
        /// after construction changes what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MEDALERT_tab;
        }

        #endregion
        #region <<<< constructor >>>>

        public MEDALERT()
        {
            #region <<<< object init >>>>

            // Each column starts two positions after the previous one ends (8 then 10, 296 then
            // 298), and lMaxLen equals lEndPos minus lBegPos. For the siType 1 and 96 entries that
            // is lPrec plus one, so Note's 4000 gives 4001, while every siType 2 entry takes 8
            // whatever its lPrec.
            MEDALERT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "Type", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "Code", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256},
				new stHdrOO4Ocol() {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 308, lEndPos = 4309, lMaxLen = 4001},
				new stHdrOO4Ocol() {siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 4311, lEndPos = 4319, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 9, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 4321, lEndPos = 4329, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 10, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 4331, lEndPos = 4364, lMaxLen = 33},
				new stHdrOO4Ocol() {siColId = 11, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 4366, lEndPos = 4385, lMaxLen = 19},
				};

            List<stHdrOO4Oindex> arlstIdx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum over the key columns of lMaxLen plus 2. Here AlertType (8+2) and
            // Code (8+2) give 20, and the same rule gives 45 for RCOPIAKEY (10 + 33+2) and 30 for
            // TYPEKEY. siColIdxId entries are siColId values, counted from 1.
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MEDALERT", siIdxId = 1, szName = "MEDALERT_CODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 4, } });
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MEDALERT", siIdxId = 2, szName = "MEDALERT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MEDALERT", siIdxId = 3, szName = "MEDALERT_RCOPIAKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 45, siColIdxId = new short[] { 2, 10, } });
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MEDALERT", siIdxId = 4, szName = "MEDALERT_SNOCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 21, siColIdxId = new short[] { 11, } });
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MEDALERT", siIdxId = 5, szName = "MEDALERT_TYPEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4, } });
            MEDALERT_idx = arlstIdx;

            // siPrimaryIdx 1 is a zero-based position in pIndex, which picks MEDALERT_PRIMARY,
            // whose siIdxId is 2. lRecSize 4387 is the last lEndPos of 4385 plus 2.
            MEDALERT_tab = new stHdrOO4Otbl() { szTableName = "MEDALERT", siNumCol = 11, lRecSize = 4387, lBufSize = 4422, pColumn = MEDALERT_col, siNumIdx = 5, siPrimaryIdx = 1, pIndex = MEDALERT_idx };

            #endregion
        }
        #endregion
    }
}
