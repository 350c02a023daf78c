/*
 * Plain data holders that describe a table layout. stHdrOO4Ocol gives one column's id, type and
 * byte slot; stHdrOO4Oindex lists the columns of one key; and stHdrOO4Otbl bundles a table's sizes
 * with its column and index lists. No member checks that counts, offsets or ids agree, so that
 * consistency is left to whoever fills them.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace DbUpgradeUtils.dbCheckShared
{
    public class stHdrOO4Ocol
    {
        public int siColId { get; set; }
        public string szName { get; set; }
        public int siType { get; set; }
        public long lPrec { get; set; }
        public long lBegPos { get; set; }
        public long lEndPos { get; set; }
        public long lMaxLen { get; set; }
    }

    public class stHdrOO4Oindex
    {
        public string szTableName { get; set; }
        public int siIdxId { get; set; }
        public string szName { get; set; }
        public int siPrimary { get; set; }
        public int siUnique { get; set; }
        public int siFldsInKey { get; set; }
        public long lKeyLen { get; set; }
        /// <summary>
        /// Holds the siColId values of the key's columns in key order, not zero-based positions in
        /// pColumn.
        /// </summary>
        public Int16[] siColIdxId { get; set; }
    }

    public class stHdrOO4Otbl
    {
        public string szTableName { get; set; }
        public int siNumCol { get; set; }
        public long lRecSize { get; set; }
        public long lBufSize { get; set; }

        public List<stHdrOO4Ocol> pColumn { get; set; }

        public int siNumIdx { get; set; }
        public int siPrimaryIdx { get; set; }
        public List<stHdrOO4Oindex> pIndex { get; set; }

    }
}
