/*
 * Builds a fixed in-memory description of the PRDUNIT table at construction: four column entries,
 * one primary index, and a table header that points at both lists. GetTableDefn returns that
 * header; nothing is read from a database here.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PRDUNIT
    { 
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PRDUNIT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.PRDUNIT_tab; }

        public PRDUNIT()
        {
            // Columns sit back to back with a two-byte gap. Each lBegPos is the previous lEndPos
            // plus 2, and lEndPos minus lBegPos equals lMaxLen; for example, Description spans 10
            // to 21, which is 11 bytes.
            this.PRDUNIT_col =
            new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="PrdUnit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="IsDividable", siType=2, lPrec=5, lBegPos=23, lEndPos=31, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=33, lEndPos=41, lMaxLen=8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstIndex = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so {1} keys on PrdUnit. lKeyLen 10 is that column's
            // lMaxLen of 8 plus 2.
            lstIndex.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="PRDUNIT", siIdxId=1, szName="PRDUNIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1, }});
            this.PRDUNIT_idx = lstIndex;

            // lRecSize 43 is the last lEndPos, 41, plus 2. siPrimaryIdx 0 is the zero-based list
            // position of PRDUNIT_PRIMARY.
            this.PRDUNIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="PRDUNIT", siNumCol=4, lRecSize=43, lBufSize=58, pColumn=this.PRDUNIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PRDUNIT_idx};

        } // void

    } // class
} // namespace
