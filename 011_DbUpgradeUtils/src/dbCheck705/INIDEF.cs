/*
 * Describes INIDEF in the constructor, with the table entry returned by GetTableDefn. It has
 * twelve columns, mostly text, and four of them have precision 4000, which pushes the record to
 * 16425 bytes. It also has one primary index on the Inidef column.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;

    public class INIDEF
    {
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }
        public stHdrOO4Otbl INIDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INIDEF_tab;
        }

        public INIDEF()
        {
            // The offsets mix hex and decimal literals but form one chain. Key ends at 0x5c = 92
            // and Type starts at 0x5e = 94. Description runs from 0x68 = 104 plus 4001 to 4105.
            this.INIDEF_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "Inidef", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Module", siType = 1, lPrec = 25L, lBegPos = 10L, lEndPos = 36L, lMaxLen = 0x1aL },
                new stHdrOO4Ocol{ siColId = 3, szName = "Section", siType = 1, lPrec = 20L, lBegPos = 0x26L, lEndPos = 0x3bL, lMaxLen = 0x15L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Key", siType = 1, lPrec = 30L, lBegPos = 0x3dL, lEndPos = 0x5cL, lMaxLen = 0x1fL },
                new stHdrOO4Ocol{ siColId = 5, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 0x5eL, lEndPos = 0x66L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 6, szName = "Description", siType = 1, lPrec = 0xfa0L, lBegPos = 0x68L, lEndPos = 4105L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 7, szName = "Values", siType = 1, lPrec = 0xfa0L, lBegPos = 4107L, lEndPos = 8108L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 8, szName = "Default", siType = 1, lPrec = 0xfa0L, lBegPos = 8110L, lEndPos = 12111L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 9, szName = "SetBy", siType = 1, lPrec = 100L, lBegPos = 12113L, lEndPos = 12214L, lMaxLen = 101L },
                new stHdrOO4Ocol{ siColId = 10, szName = "FieldName", siType = 1, lPrec = 100L, lBegPos = 12216L, lEndPos = 12317L, lMaxLen = 101L },
                new stHdrOO4Ocol{ siColId = 11, szName = "Comment", siType = 1, lPrec = 0xfa0L, lBegPos = 12319L, lEndPos = 16320L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 12, szName = "DefaultDesc", siType = 1, lPrec = 100L, lBegPos = 16322L, lEndPos = 16423L, lMaxLen = 101L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INIDEF";
                oindex.siIdxId = 1;
                oindex.szName = "INIDEF_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                // The key has a single field, column id 1 (Inidef). No index here covers Module,
                // Section or Key.
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                numArray[0] = 1;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INIDEF_idx = list;
            // lRecSize 16425 is DefaultDesc's end, 16423, plus 2. siNumCol 12 and siNumIdx 1 must
            // stay equal to the list counts whenever the lists change.
            this.INIDEF_tab = new stHdrOO4Otbl { szTableName = "INIDEF", siNumCol = 12, lRecSize = 16425L, lBufSize = 16442L, pColumn = this.INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIDEF_idx };
        }
    }
}
