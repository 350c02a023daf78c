/*
 * Describes the fixed record layout of the ISETTINGGRP table in memory and builds it in the
 * constructor. It has four columns with their byte offsets and lengths, one unique primary index,
 * and a table header that links the two lists through pColumn and pIndex. GetTableDefn returns
 * that header, so a caller reaches the whole layout from one object.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class ISETTINGGRP
    {
        public List<stHdrOO4Ocol> ISETTINGGRP_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }
        public stHdrOO4Otbl ISETTINGGRP_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor. Callers get the same object on each call
        /// until the property is set to something else.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }

        public ISETTINGGRP()
        {
            // Each column ends at lBegPos + lMaxLen, and the next column starts two bytes after
            // that. For example, Name runs from 30 to 286 (lMaxLen 256, one more than lPrec 255),
            // so the record is 288 bytes.
            ISETTINGGRP_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {  siColId=  1, szName="iSettingGrp",                     siType=   2, lPrec=    5, lBegPos=        0, lEndPos=        8, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  2, szName="ParentId",                        siType=   2, lPrec=    5, lBegPos=       10, lEndPos=       18, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  3, szName="Priority",                        siType=   2, lPrec=    5, lBegPos=       20, lEndPos=       28, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  4, szName="Name",                            siType=   1, lPrec=  255, lBegPos=       30, lEndPos=      286, lMaxLen=      256 }
            };

            ISETTINGGRP_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="ISETTINGGRP", siIdxId=  1, szName="ISETTINGGRP_PK", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=       10, siColIdxId = new Int16[] {1} }
            };

            // This is built last because it reads both lists. If it were moved above them, pColumn
            // and pIndex would receive null.
            ISETTINGGRP_tab = new stHdrOO4Otbl
            {
                szTableName ="ISETTINGGRP", siNumCol=   4, lRecSize=      288, lBufSize=      302, pColumn= ISETTINGGRP_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex= ISETTINGGRP_idx
            };
        }
    }
}
