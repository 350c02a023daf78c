/*
 * Describes a four-column table that has no index, built in the constructor and returned by
 * GetTableDefn. szTableName keeps a $ that a C# identifier can't hold, so it differs from the
 * class name.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using dbCheckShared;
    using System.Collections.Generic;

    public class RUPD__PTLETTER
        {
        public List<stHdrOO4Ocol> RUPD__PTLETTER_col { get; set; }

        /// <summary>
        /// Never assigned in the constructor, so it stays null unless a caller sets it.
        /// </summary>
        public List<stHdrOO4Oindex> RUPD__PTLETTER_idx { get; set; }

        public stHdrOO4Otbl RUPD__PTLETTER_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return RUPD__PTLETTER_tab;
            }

        public RUPD__PTLETTER()
            {
            RUPD__PTLETTER_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    // DMLTYPE$$ (1 to 2) and CHANGE_VECTOR$$ (255 to 256) take lPrec + 1
                    // positions, while SNAPID, siType 2, takes 8 even with lPrec 0.
                    // CHANGE_VECTOR$$ thus runs from 24 to 280.
                    siColId = 1,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "DMLTYPE$$",
                    siType = 1,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 3,
                    szName = "SNAPID",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 14,
                    lEndPos = 22,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 4,
                    szName = "CHANGE_VECTOR$$",
                    siType = 0,
                    lPrec = 255,
                    lBegPos = 24,
                    lEndPos = 280,
                    lMaxLen = 256
                    }
                };

            // pIndex reads RUPD__PTLETTER_idx at this moment, when it is null, and siNumIdx 0
            // matches that; setting the list later does not change what pIndex was given. lRecSize
            // 282 is 280 + 2.
            RUPD__PTLETTER_tab = new stHdrOO4Otbl
                {
                szTableName = "RUPD$_PTLETTER",
                siNumCol = 4,
                lRecSize = 282,
                lBufSize = 290,
                pColumn = RUPD__PTLETTER_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = RUPD__PTLETTER_idx
                };
            }
        }

    }
