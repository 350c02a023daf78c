/*
 * Builds a fixed description of the ANESMIX table in its constructor: three column records, three
 * index records and a table record given both lists. GetTableDefn returns that table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using Ocol = DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using Oindex = DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using Otbl = DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    public class ANESMIX
    {
        public List<Ocol> ANESMIX_col { get; set; }
        public List<Oindex> ANESMIX_idx { get; set; }
        public Otbl ANESMIX_tab { get; set; }
        public Otbl GetTableDefn()
        {
            return ANESMIX_tab;
        }

        public ANESMIX()
        {

            // Each column starts two positions past the previous column's lEndPos, and lEndPos is
            // lBegPos plus lMaxLen; for example, MainDrug runs from 10 to 18.
            ANESMIX_col = new List<Ocol>()
            {new Ocol()
            {siColId = 1,szName = "AnesMix",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new Ocol()
            {siColId = 2,szName = "MainDrug",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
new Ocol()
            {siColId = 3,szName = "OtherDrug",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8}
            };
            List<Oindex> ix = new List<Oindex>();
            ix.Add(new Oindex()
            {szTableName = "ANESMIX",siIdxId = 1,szName = "ANESMIX_MAINDRUGKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10, siColIdxId = new short[] { 2 } });
            ix.Add(new Oindex()
            {szTableName = "ANESMIX",siIdxId = 2,szName = "ANESMIX_OTHERDRUGKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // This index is added third, so its zero-based position is 2, which is the
            // siPrimaryIdx value set below; reordering these Add calls means changing that value.
            ix.Add(new Oindex()
            {szTableName = "ANESMIX",siIdxId = 3,szName = "ANESMIX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId = new short[] { 1} });

            ANESMIX_idx = ix;

            // lRecSize 30 is the last lEndPos, 28, plus 2, and siNumCol and siNumIdx match the
            // list counts.
            ANESMIX_tab = new Otbl()
            {szTableName = "ANESMIX",siNumCol = 3,lRecSize = 30,lBufSize = 42,pColumn = ANESMIX_col,siNumIdx = 3,siPrimaryIdx = 2,pIndex = ANESMIX_idx};

        }

    }}
