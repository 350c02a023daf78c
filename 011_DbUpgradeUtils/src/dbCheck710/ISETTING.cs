/*
 * Builds an in-memory description of a table named ISETTING: seven column entries with byte
 * offsets and sizes, two index entries, and a header that carries the counts and both lists. The
 * constructor does all of it in a set order: columns, then indexes, then the header. GetTableDefn
 * only returns the header. Every value is a literal, so offsets, counts and positions agree only
 * as long as they are kept in step by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ISETTING
    {
        /// <summary>
        /// Entries run in siColId order 1 to 7. Indexes name columns by siColId, so renumbering
        /// here means editing siColIdxId below.
        /// </summary>
        public List<stHdrOO4Ocol> ISETTING_col { get; set; }
        /// <summary>
        /// The Add order fixes list positions, and the header's siPrimaryIdx is a zero-based
        /// position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }
        public stHdrOO4Otbl ISETTING_tab { get; set; }

        /// <summary>
        /// Returns whatever ISETTING_tab holds when called. Its public setter lets a caller replace
        /// the header the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_tab;
        }

        /// <summary>
        /// List of required elements
        /// </summary>
        public ISETTING()
        {
            // For every entry, lBegPos is the previous lEndPos plus 2 and lEndPos is lBegPos plus
            // lMaxLen. Resizing one column therefore shifts all later offsets and the header's
            // lRecSize.
            ISETTING_col = new List<stHdrOO4Ocol>
            {
                //Colomn ID = 1
                new stHdrOO4Ocol{
                        // siType 2 entries are 8 long whatever lPrec is, while siType 1 entries
                        // are lPrec plus 1. So Key (lPrec 255) spans 10 to 266, and SettingType
                        // starts at 268.
                        siColId = 1,
                        szName = "iSetting",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                //Colomn ID = 2
                new stHdrOO4Ocol{
                        siColId = 2,
                        szName = "Key",
                        siType = 1,
                        lPrec = 255,
                        lBegPos = 10,
                        lEndPos = 266,
                        lMaxLen = 256
                    },
               //Colomn ID = 3
                new stHdrOO4Ocol{
                        siColId = 3,
                        szName = "SettingType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 268,
                        lEndPos = 276,
                        lMaxLen = 8
                    },
                //Colomn ID = 4
                new stHdrOO4Ocol{
                        siColId = 4,
                        szName = "iSettingGrp",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 278,
                        lEndPos = 286,
                        lMaxLen = 8
                    },
               //Colomn ID = 5
                new stHdrOO4Ocol{
                        siColId = 5,
                        szName = "Priority",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 288,
                        lEndPos = 296,
                        lMaxLen = 8
                    },
                //Colomn ID = 6
                new stHdrOO4Ocol{
                        siColId = 6,
                        szName = "Value",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 298,
                        lEndPos = 4299,
                        lMaxLen = 4001
                    },
                //Colomn ID = 7
                new stHdrOO4Ocol{
                        siColId = 7,
                        szName = "Description",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 4301,
                        lEndPos = 8302,
                        lMaxLen = 4001
                    }
            }; //ISETTING_col

            //Index
            ISETTING_idx = new List<stHdrOO4Oindex>();

            // ISETTING_KEY_IDX
            // siIdxId counts from 1 in the order the entries are added.
            ISETTING_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ISETTING",
                siIdxId = 1,
                szName = "ISETTING_KEY_IDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[1]
            });
            // ISETTING_PK
            // lKeyLen 10 is the 8-byte iSetting column plus 2. siColIdxId { 1 } points at siColId
            // 1, not at a list position.
            ISETTING_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ISETTING",
                siIdxId = 2,
                szName = "ISETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 8304 is Description's lEndPos 8302 plus 2. siPrimaryIdx 1 is ISETTING_PK's
            // position as the second entry added, the only entry with siPrimary 1. This is built
            // after both lists so pColumn and pIndex receive them rather than null.
            ISETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTING",
                siNumCol = 7,
                lRecSize = 8304,
                lBufSize = 8322,
                pColumn = ISETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ISETTING_idx
            }; //ISETTING_tab
        } //End of ISETTING:ISETTING()


    } //End of ISETTING
} //End of namespace
