namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Expected layout of the INIDEF table, which holds settings definitions keyed by Inidef.
    /// Several of its columns are 4000-character columns, which makes its record the largest in
    /// these tables.
    /// </summary>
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
            // Description, Values, Default and Comment each take 4001 bytes. For example, Values
            // runs from 4107 to 8108. Every later start position depends on these sizes.
            this.INIDEF_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = (short)1, szName = "Inidef", siType = (short)2, lPrec = (long)10L, lBegPos = 0L, lEndPos = (long)8L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)2, szName = "Module", siType = (short)1, lPrec = (long)25L, lBegPos = (long)10L, lEndPos = (long)36L, lMaxLen = (long)0x1aL },
                new stHdrOO4Ocol{ siColId = (short)3, szName = "Section", siType = (short)1, lPrec = (long)20L, lBegPos = (long)0x26L, lEndPos = (long)0x3bL, lMaxLen = (long)0x15L },
                new stHdrOO4Ocol{ siColId = (short)4, szName = "Key", siType = (short)1, lPrec = (long)30L, lBegPos = (long)0x3dL, lEndPos = (long)0x5cL, lMaxLen = (long)0x1fL },
                new stHdrOO4Ocol{ siColId = (short)5, szName = "Type", siType = (short)2, lPrec = (long)5L, lBegPos = (long)0x5eL, lEndPos = (long)0x66L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)6, szName = "Description", siType = (short)1, lPrec = (long)0xfa0L, lBegPos = (long)0x68L, lEndPos = (long)4105L, lMaxLen = (long)0xfa1L },
                new stHdrOO4Ocol{ siColId = (short)7, szName = "Values", siType = (short)1, lPrec = (long)0xfa0L, lBegPos = (long)4107L, lEndPos = (long)8108L, lMaxLen = (long)0xfa1L },
                new stHdrOO4Ocol{ siColId = (short)8, szName = "Default", siType = (short)1, lPrec = (long)0xfa0L, lBegPos = (long)8110L, lEndPos = (long)12111L, lMaxLen = (long)0xfa1L },
                new stHdrOO4Ocol{ siColId = (short)9, szName = "SetBy", siType = (short)1, lPrec = (long)100L, lBegPos = (long)12113L, lEndPos = (long)12214L, lMaxLen = (long)101L },
                new stHdrOO4Ocol{ siColId = (short)10, szName = "FieldName", siType = (short)1, lPrec = (long)100L, lBegPos = (long)12216L, lEndPos = (long)12317L, lMaxLen = (long)101L },
                new stHdrOO4Ocol{ siColId = (short)11, szName = "Comment", siType = (short)1, lPrec = (long)0xfa0L, lBegPos = (long)12319L, lEndPos = (long)16320L, lMaxLen = (long)0xfa1L },
                new stHdrOO4Ocol{ siColId = (short)12, szName = "DefaultDesc", siType = (short)1, lPrec = (long)100L, lBegPos = (long)16322L, lEndPos = (long)16423L, lMaxLen = (long)101L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INIDEF";
                oindex.siIdxId = 1;
                oindex.szName = "INIDEF_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                numArray[0] = 1;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INIDEF_idx = list;
            // lRecSize 16425 is DefaultDesc's end (16423) plus 2.
            this.INIDEF_tab = new stHdrOO4Otbl { szTableName = "INIDEF", siNumCol = (short)12, lRecSize = (long)16425L, lBufSize = (long)16442L, pColumn = this.INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIDEF_idx };
        }
    }
}
