/*
 * Describes the APPTRX table: seven fixed-width columns and four indexes, one of them the unique
 * primary key on AppTrx, bundled into a table header returned by GetTableDefn. The constructor
 * builds the columns first, then the indexes that refer to columns by siColId, then the header
 * that holds both lists. Every part is therefore in place before any caller can ask for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class APPTRX
    {
        //----------------------
        public List<stHdrOO4Ocol> APPTRX_col { get; set; }
        public List<stHdrOO4Oindex> APPTRX_idx { get; set; }
        public stHdrOO4Otbl APPTRX_tab { get; set; }

        //----------------------
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRX_tab;
        }


        //----------------------
        public APPTRX()
        {
            APPTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column here has lMaxLen 8 and starts two positions past the previous
                    // end: AppTrx 0..8, Appointment 10..18, and so on up to Date 60..68, which
                    // gives lRecSize 68 + 2 = 70. Procedure, with siType 96, has lPrec 7 and
                    // lMaxLen 8, following the lPrec + 1 pattern of the other siType 96 columns in
                    // these tables.
                    siColId = 1,
                    szName = "AppTrx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            };


            //----------------------
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // Indexes are listed by siIdxId, not with the primary index first. This one is
            // non-unique, so many rows may share an Appointment, and its lKeyLen of 10 is one 8 +
            // 2 slot.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRX",
                siIdxId = 1,
                szName = "APPTRX_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId =
                            new short[]
                            {
                                2
                            }
            }
            );

            // Four key columns (Appointment, Type, Id and Treatment) at 8 + 2 each give lKeyLen
            // 40, and siFldsInKey 4 matches the length of the siColIdxId array.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRX",
                siIdxId = 2,
                szName = "APPTRX_APPTRXKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId =
                            new short[]
                            {
                                2, 3, 4, 5
                            }
            }
            );

            // This is the only unique index. Because it is third in the list, siPrimaryIdx 2
            // points at it: that field is a zero-based list position, while siIdxId counts from 1.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRX",
                siIdxId = 3,
                szName = "APPTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId =
                            new short[]
                            {
                                1
                            }
            }
            );

            // These are the same columns as APPTRX_APPTRXKEY without Appointment, so lKeyLen drops
            // from 40 to 30 and siFldsInKey from 4 to 3.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRX",
                siIdxId = 4,
                szName = "APPTRX_TRXKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId =
                            new short[]
                            {
                                3, 4, 5
                            }
            }
            );
            // The header takes these lists by reference after they are built. siNumCol 7 and
            // siNumIdx 4 are typed in by hand, so adding a column or index means changing them,
            // and also siPrimaryIdx if the primary index moves. lBufSize 98 is a literal and is
            // not computed from the columns.
            APPTRX_idx = lstIndex;



            //----------------------
            APPTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 98,
                pColumn = APPTRX_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = APPTRX_idx
            };



            return;
        }
    }
}
