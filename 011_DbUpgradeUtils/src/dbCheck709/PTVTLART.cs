/*
 * Defines the PTVTLART table layout as data: five columns, two indexes and a header built from
 * them, exposed through GetTableDefn. The columns match PTVTLARH's without its leading PtVtlArH
 * column, so every offset here sits ten bytes lower.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck709 {
    public class PTVTLART {

        // Constructor
        public PTVTLART() {
             // Each lBegPos is the previous lEndPos plus two. ArtifactText's 1001-byte span, from
             // 30 to 1031, is why Audit starts at 1033.
             PTVTLART_col = new List<stHdrOO4Ocol>() { 
                new stHdrOO4Ocol() { siColId = 1, szName = "PtVtlArt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}
                , new stHdrOO4Ocol() { siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
                , new stHdrOO4Ocol() { siColId = 3, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
                , new stHdrOO4Ocol() { siColId = 4, szName = "ArtifactText", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001}
                , new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1033, lEndPos = 1041, lMaxLen = 8}
                };

                List<stHdrOO4Oindex> PTVTLARTIndex = new List<stHdrOO4Oindex> {
                        new stHdrOO4Oindex { szTableName = "PTVTLART", siIdxId = 1, szName = "PTVTLART_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                        new stHdrOO4Oindex { szTableName = "PTVTLART", siIdxId = 2, szName = "PTVTLART_PTVITALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} }
                };

                PTVTLART_idx = PTVTLARTIndex;

                // siNumCol 5 and siNumIdx 2 must track the list lengths. siPrimaryIdx 0 points at
                // PTVTLART_PRIMARY as the first entry, and lRecSize 1043 is 1041 plus two.
                PTVTLART_tab = new stHdrOO4Otbl { szTableName = "PTVTLART", siNumCol = 5, lRecSize = 1043, lBufSize = 1058
                        , pColumn = PTVTLART_col, siNumIdx = 2,  siPrimaryIdx = 0, pIndex = PTVTLART_idx
                    };
        }


        // Properties
        public List<stHdrOO4Ocol> PTVTLART_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLART_idx { get; set; }
        public stHdrOO4Otbl PTVTLART_tab { get; set; }

        // Methods
        public stHdrOO4Otbl GetTableDefn() { return PTVTLART_tab; }
   }
}
