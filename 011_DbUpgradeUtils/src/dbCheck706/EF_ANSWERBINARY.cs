/*
 * Describes the EF_ANSWERBINARY table: six column records with byte offsets, three index records,
 * and a table record that references both lists. The constructor builds the columns, then the
 * indexes, then the table record, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ANSWERBINARY
    {
        /// <summary>
        /// Six entries, siColId 1 to 6. Each lEndPos is lBegPos plus lMaxLen, and each next column
        /// starts two bytes on. For example, FileName runs 20 + 1001 = 1021, so CONTENT starts at
        /// 1023.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ANSWERBINARY_col { get; set; }
        public List<stHdrOO4Oindex> EF_ANSWERBINARY_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex reference the two lists above; assigning new lists to those
        /// properties later does not update it.
        /// </summary>
        public stHdrOO4Otbl EF_ANSWERBINARY_tab { get; set; }

        /// <summary>
        /// Returns the table record set at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ANSWERBINARY_tab;
        }

        public EF_ANSWERBINARY() {

            EF_ANSWERBINARY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The type-1 columns have lPrec 1000 and lMaxLen 1001. The last column, Type,
                    // ends at 2520, giving lRecSize 2522.
                    siColId=1,
                    szName="Id",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="AnswerId",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="FileName",
                    siType=1,
                    lPrec=1000,
                    lBegPos=20,
                    lEndPos=1021,
                    lMaxLen=1001
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="CONTENT",
                    siType=113,
                    lPrec=1,
                    lBegPos=1023,
                    lEndPos=1507,
                    lMaxLen=484
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="ContentType",
                    siType=1,
                    lPrec=1000,
                    lBegPos=1509,
                    lEndPos=2510,
                    lMaxLen=1001
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="Type",
                    siType=2,
                    lPrec=5,
                    lBegPos=2512,
                    lEndPos=2520,
                    lMaxLen=8
                }

            };

            //Indexes

            #region EF_ANSWERBINARY_idx
            EF_ANSWERBINARY_idx = new List<stHdrOO4Oindex>();
            {
                // Keys on siColId 2, AnswerId, with lKeyLen 10 like the Id primary key.
                EF_ANSWERBINARY_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARY",
                    siIdxId = 1,
                    szName = "EF_ANSWERBINARY_AIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

                // The only siPrimary entry. Its zero-based position 1 (siIdxId 2) is the table's
                // siPrimaryIdx.
                EF_ANSWERBINARY_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARY",
                    siIdxId = 2,
                    szName = "EF_ANSWERBINARY_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // Unique but keyless: no fields, zero key length and an empty column array. It
                // still counts toward siNumIdx 3.
                EF_ANSWERBINARY_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARY",
                    siIdxId = 3,
                    szName = "SYS_IL0000035164C00004$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                });
            }
            #endregion
            //Tables
            EF_ANSWERBINARY_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_ANSWERBINARY",
                siNumCol = 6,
                lRecSize = 2522,
                lBufSize = 2538,
                pColumn = EF_ANSWERBINARY_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = EF_ANSWERBINARY_idx
            };

        } //end EF_ANSWERBINARY function
    }
}
