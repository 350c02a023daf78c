/*
 * Defines the PTPRACE table in one pass: four columns, a single index, and a header that the
 * constructor builds from them and GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    public class PTRACE
    {
        /// <summary>
        /// Race is a type 96 column with lPrec 6, so it takes 7 bytes from 10 to 17, and Deleted
        /// starts two bytes later at 19.
        /// </summary>
        public List<stHdrOO4Ocol> PTRACE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new  stHdrOO4Ocol (){siColId = 1,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 2,szName = "Race",siType = 96,lPrec = 6,lBegPos = 10,lEndPos = 17,lMaxLen = 7},
            new  stHdrOO4Ocol (){siColId = 3,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 19,lEndPos = 27,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 4,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 29,lEndPos = 37,lMaxLen = 8}
        };
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; } = new List<stHdrOO4Oindex>();
        public stHdrOO4Otbl PTRACE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRACE_tab;
        }
        public PTRACE()
        {
            // The only index is both primary and unique, over Patient (1) and then Race (2); its
            // lKeyLen of 19 is a literal, not computed from the columns.
            PTRACE_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRACE",siIdxId = 1,szName = "PTRACE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 19
                ,siColIdxId = new Int16[] {1, 2
            }});
            // lRecSize 39 is Audit's lEndPos of 37 plus two. With a single index, siPrimaryIdx is
            // 0, its zero-based position.
            this.PTRACE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACE",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = this.PTRACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTRACE_idx
            };
        }
    }
}
