/*
 * Lays out the DRUG table as constant data: eighteen column entries, two indexes, and a table
 * entry that ties them together and gives the record size. The constructor fills the columns, then
 * the indexes, then builds the table entry from both lists; GetTableDefn returns that entry. The
 * primary index is the second entry in the index list, so siPrimaryIdx is 1. Column offsets run
 * back to back with a two-byte gap and reach a record of 4993 bytes.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRUG {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DRUG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRUG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DRUG_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRUG_tab; }
        #endregion
        #region constructor
        public DRUG() {
            // initialise data
            this.DRUG_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // Drug occupies bytes 0 to 11 (lPrec 10 + 1) and is the only column in DRUG_PRIMARY.
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "Drug"
                , siType = 96
                , lPrec = 10
                , lBegPos = 0
                , lEndPos = 11
                , lMaxLen = 11
            });
            // Type 1 columns also take lPrec + 1 bytes: 100 gives 101, spanning 13 to 114.
            // DRUG_DESCRIPTION's key length of 103 is derived from this length.
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Description"
                , siType = 1
                , lPrec = 100
                , lBegPos = 13
                , lEndPos = 114
                , lMaxLen = 101
            });
            // Inactive, DoseRequired and BlockPrint are type 2 columns of 8 bytes each, so their
            // starts step by 10 from 116.
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "Inactive"
                , siType = 2
                , lPrec = 5
                , lBegPos = 116
                , lEndPos = 124
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "DoseRequired"
                , siType = 2
                , lPrec = 5
                , lBegPos = 126
                , lEndPos = 134
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 5
                , szName = "BlockPrint"
                , siType = 2
                , lPrec = 5
                , lBegPos = 136
                , lEndPos = 144
                , lMaxLen = 8
            });
            // FilePath takes 256 bytes (146 to 402), so PRINTCONTENT starts at 404.
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 6
                , szName = "FilePath"
                , siType = 1
                , lPrec = 255
                , lBegPos = 146
                , lEndPos = 402
                , lMaxLen = 256
            });
            // PRINTCONTENT's lMaxLen of 484 is set on its own rather than being lPrec 1 + 1. Its
            // span from 404 to 888 still obeys lEndPos = lBegPos + lMaxLen, and NumericQty starts
            // at 890.
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 7
                , szName = "PRINTCONTENT"
                , siType = 113
                , lPrec = 1
                , lBegPos = 404
                , lEndPos = 888
                , lMaxLen = 484
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 8
                , szName = "NumericQty"
                , siType = 2
                , lPrec = 5
                , lBegPos = 890
                , lEndPos = 898
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 9
                , szName = "MinQty"
                , siType = 2
                , lPrec = 5
                , lBegPos = 900
                , lEndPos = 908
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 10
                , szName = "MaxQty"
                , siType = 2
                , lPrec = 5
                , lBegPos = 910
                , lEndPos = 918
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 11
                , szName = "MinRefill"
                , siType = 2
                , lPrec = 5
                , lBegPos = 920
                , lEndPos = 928
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 12
                , szName = "MaxRefill"
                , siType = 2
                , lPrec = 5
                , lBegPos = 930
                , lEndPos = 938
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 13
                , szName = "ControlledSubstance"
                , siType = 2
                , lPrec = 5
                , lBegPos = 940
                , lEndPos = 948
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 14
                , szName = "CSSchedule"
                , siType = 2
                , lPrec = 5
                , lBegPos = 950
                , lEndPos = 958
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 15
                , szName = "Narcotic"
                , siType = 2
                , lPrec = 5
                , lBegPos = 960
                , lEndPos = 968
                , lMaxLen = 8
            });
            // SideEffects is the widest column, 4001 bytes from 970 to 4971, and makes up most of
            // the 4993-byte record. Resizing it shifts Formulary and AllowRefills and changes
            // lRecSize.
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 16
                , szName = "SideEffects"
                , siType = 1
                , lPrec = 4000
                , lBegPos = 970
                , lEndPos = 4971
                , lMaxLen = 4001
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 17
                , szName = "Formulary"
                , siType = 2
                , lPrec = 5
                , lBegPos = 4973
                , lEndPos = 4981
                , lMaxLen = 8
            });
            this.DRUG_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 18
                , szName = "AllowRefills"
                , siType = 2
                , lPrec = 5
                , lBegPos = 4983
                , lEndPos = 4991
                , lMaxLen = 8
            });
            this.DRUG_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The non-unique description index comes first, at list position 0. Its lKeyLen of 103
            // is Description's 101 plus 2.
            this.DRUG_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUG"
                , siIdxId = 1
                , szName = "DRUG_DESCRIPTION"
                , siPrimary = 0
                , siUnique = 0
                , siFldsInKey = 1
                , lKeyLen = 103
                , siColIdxId = new short[] { 2 }
            });
            // DRUG_PRIMARY has siIdxId 2 but sits at list position 1, which is the value
            // siPrimaryIdx uses below. Its key length of 13 is Drug's 11 plus 2.
            this.DRUG_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUG"
                , siIdxId = 2
                , szName = "DRUG_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 1
                , lKeyLen = 13
                , siColIdxId = new short[] { 1 }
            });
            // lRecSize 4993 is AllowRefills' end 4991 plus 2. siNumCol 18 and siNumIdx 2 match the
            // lists and are maintained by hand. siPrimaryIdx 1 selects DRUG_PRIMARY by position,
            // so reordering the index list would make it point at the description index instead.
            this.DRUG_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRUG"
                , siNumCol = 18
                , lRecSize = 4993
                , lBufSize = 5066
                , pColumn = this.DRUG_col
                , siNumIdx = 2
                , siPrimaryIdx = 1
                , pIndex = this.DRUG_idx
            };
            #endregion
        }
    }
}
