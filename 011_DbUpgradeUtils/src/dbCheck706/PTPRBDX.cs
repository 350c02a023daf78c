/*
 * Constructs a small fixed definition of the PTPRBDX table: four 8-byte type 2 columns, two
 * indexes and a header holding both lists, returned by GetTableDefn. The header is built after the
 * lists because its initializer reads PTPRBDX_col and PTPRBDX_idx at that moment.
 */
#pragma warning disable 0219

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPRBDX
    {
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
        public stHdrOO4Otbl PTPRBDX_tab { get; set; }
        /// <summary>
        /// Returns the header from the constructor, which keeps the original lists even if the
        /// setters later replace them.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRBDX_tab;
        }

        public PTPRBDX()
        {
            // Columns sit at 0, 10, 20 and 30, each two bytes past the previous lEndPos and 8
            // bytes wide, so the last one ends at 38.
            PTPRBDX_col = new List<stHdrOO4Ocol>()
            {
                // stHdrOO4Ocol
                  new stHdrOO4Ocol
                   {
                       siColId     = 1
                      ,szName      = "PtPrb"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 0
                      ,lEndPos     = 8
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 2
                      ,szName      = "TxPDx"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 10
                      ,lEndPos     = 18
                      ,lMaxLen     = 8
                   }
              
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 3
                      ,szName      = "Deleted"
                      ,siType      = 2
                      ,lPrec       = 5
                      ,lBegPos     = 20
                      ,lEndPos     = 28
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 4
                      ,szName      = "Audit"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 30
                      ,lEndPos     = 38
                      ,lMaxLen     = 8
                   }
            };


            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();
            // Unique primary key over two columns in the order given, TxPDx (2) before PtPrb (1);
            // lKeyLen 20 is their lPrec values added, 10 + 10. As the first entry, it matches
            // siPrimaryIdx 0.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPRBDX"
               ,siIdxId         = 1
               ,szName          = "PTPRBDX_PRIMARY"
               ,siPrimary       = 1
               ,siUnique        = 1
               ,siFldsInKey     = 2
               ,lKeyLen         = 20
               ,siColIdxId      = new short[]{ 2,1 }
            });
            // Single-column, non-unique key on PtPrb (siColId 1), 10 bytes long.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPRBDX"
               ,siIdxId         = 2
               ,szName          = "PTPRBDX_PTPRB"
               ,siPrimary       = 0
               ,siUnique        = 0
               ,siFldsInKey     = 1
               ,lKeyLen         = 10
               ,siColIdxId      = new short[]{ 1 }
            });

                PTPRBDX_idx = lidx;


            // lRecSize 40 is the last lEndPos, 38, plus the 2-byte gap; siNumCol 4 and siNumIdx 2
            // match the list counts.
            PTPRBDX_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRBDX",
                siNumCol    = 4,
                lRecSize    = 40,
                lBufSize    = 58,
                pColumn     = PTPRBDX_col,
                siNumIdx    = 2,
                siPrimaryIdx= 0,
                pIndex      = PTPRBDX_idx
            };


        }


  }
}
