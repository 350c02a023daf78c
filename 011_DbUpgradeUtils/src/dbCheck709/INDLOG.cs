/*
 * Describes the INDLOG table as literal data: ten columns, three indexes, and a table descriptor
 * pointing at both lists, which GetTableDefn returns. Unlike the single-index tables here, the
 * primary index is not the first entry in the index list. The descriptor's siPrimaryIdx therefore
 * has to match the slot where the primary index was added.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INDLOG
    {
        /// <summary>
        /// ColumnInformation for INDLOG
        /// </summary>
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }

        /// <summary>
        /// IndexInformation for INDLOG
        /// </summary>
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }

        /// <summary>
        /// TableDefinition for INDLOG
        /// </summary>
        public stHdrOO4Otbl INDLOG_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current INDLOG_tab, which the constructor sets and any caller can
            // replace through its public setter.
            return INDLOG_tab;
        }

        /// <summary>
        /// Builds the columns first, then the indexes, then the table descriptor, which needs both
        /// lists already assigned.
        /// </summary>
        public INDLOG()
        {
            // The two 4000-precision text columns, Text and Details, each take lMaxLen 4001, one
            // more than lPrec. That is why positions jump from 60 to 4061 and from 4073 to 8074.
            // Every other column here spans 8 positions, with a 2-position gap before the next.
            INDLOG_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    // Column ids 1 to 10 follow list order, and these ids are what siColIdxId in
                    // each index refers to.
                    siColId= 1,
                    szName= "IndLog",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 0L,
                    lEndPos= 8L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName= "Indicat",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 10L,
                    lEndPos= 18L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "Value",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 20L,
                    lEndPos= 28L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "Patient",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 30L,
                    lEndPos= 38L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 5,
                    szName= "State",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 40L,
                    lEndPos= 48L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 6,
                    szName= "Severity",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 50L,
                    lEndPos= 58L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 7,
                    szName= "Text",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 60L,
                    lEndPos= 4061L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 8,
                    szName= "Audit",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 4063L,
                    lEndPos= 4071L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 9,
                    szName= "Details",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 4073L,
                    lEndPos= 8074L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 10,
                    szName= "Degree",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 8076L,
                    lEndPos= 8084L,
                    lMaxLen= 8L
                }
            };
            // The Add order fixes each index's position in pIndex.
            var indexes=new List<stHdrOO4Oindex>();
            // A single-column index on siColId 8, the Audit column, marked neither primary nor
            // unique. siFldsInKey 1 matches the one-element siColIdxId.
            var auditIndex=new stHdrOO4Oindex();
            auditIndex.szTableName="INDLOG";
            auditIndex.siIdxId=1;
            auditIndex.szName="INDLOG_AUDIT";
            auditIndex.siPrimary=0;
            auditIndex.siUnique=0;
            auditIndex.siFldsInKey=1;
            auditIndex.lKeyLen=10L;
            auditIndex.siColIdxId=new short[]{8};
            indexes.Add(auditIndex);
            // Same shape as the audit index, but on siColId 4, the Patient column, and also not
            // unique.
            var patientIndex=new stHdrOO4Oindex();
            patientIndex.szTableName="INDLOG";
            patientIndex.siIdxId=2;
            patientIndex.szName="INDLOG_PATIENT";
            patientIndex.siPrimary=0;
            patientIndex.siUnique=0;
            patientIndex.siFldsInKey=1;
            patientIndex.lKeyLen=10L;
            patientIndex.siColIdxId=new short[]{4};
            indexes.Add(patientIndex);
            // The primary key is the pair IndLog and Indicat (ids 1 and 2), marked both primary
            // and unique.
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INDLOG";
            primaryIndex.siIdxId=3;
            primaryIndex.szName="INDLOG_PRIMARY";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            primaryIndex.siFldsInKey=2;
            primaryIndex.lKeyLen=20L;
            primaryIndex.siColIdxId=new short[]{1,2};
            indexes.Add(primaryIndex);
            INDLOG_idx = indexes;


            // siNumIdx 3 matches the three Add calls. siPrimaryIdx 2 is the zero-based slot of
            // primaryIndex as the third entry, not its siIdxId of 3, so moving that Add means
            // changing this value too. lRecSize 8086 is the last lEndPos 8084 plus 2.
            INDLOG_tab = new stHdrOO4Otbl
            {
                szTableName= "INDLOG",
                siNumCol= 10,
                lRecSize= 8086L,
                lBufSize= 8122L,
                pColumn= INDLOG_col,
                siNumIdx= 3,
                siPrimaryIdx= 2,
                pIndex= INDLOG_idx
            };


        }
    }
}
