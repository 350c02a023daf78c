/*
 * Describes the CLAIMINQ table: five columns, a single unique primary index on Id, and a table
 * descriptor that takes both lists. GetTableDefn returns that descriptor.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMINQ
    {

        // Properties and accessors
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        // Methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMINQ_tab;
        }
        public CLAIMINQ()
        {
            // Remarks (siType 1, lPrec 4000) takes 4001 bytes, from 38 to 4039, and makes up most
            // of the record. Status begins two bytes later, at 4041.
            CLAIMINQ_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "ClaimHisId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "DocControlNumber", siType = 1, lPrec = 15, lBegPos = 20, lEndPos = 36, lMaxLen = 16},
				new stHdrOO4Ocol() {siColId = 4, szName = "Remarks", siType = 1, lPrec = 4000, lBegPos = 38, lEndPos = 4039, lMaxLen = 4001},
				new stHdrOO4Ocol() {siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4041, lEndPos = 4049, lMaxLen = 8}
			};
            CLAIMINQ_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName = "CLAIMINQ", siIdxId = 1, szName = "CLAIMINQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
			};
            // With only one index, siPrimaryIdx 0 is that index's position. lRecSize 4051 is
            // Status's lEndPos 4049 plus two.
            CLAIMINQ_tab = new stHdrOO4Otbl() { szTableName = "CLAIMINQ", siNumCol = 5, lRecSize = 4051, lBufSize = 4066, pColumn = CLAIMINQ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLAIMINQ_idx };
        }
    }
}
