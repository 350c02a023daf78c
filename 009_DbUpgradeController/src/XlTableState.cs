/*
 * Names the stages of reworking a table, from identification through the temp-table copy and
 * column changes to restoring keys and Done.
 */
namespace DbUpgradeController
{
    public enum XlTableState
    {
        /// <summary>
        /// NA has value 0, the default of any unassigned XlTableState.
        /// </summary>
        NA,
        Identified,
        FksDisabled,
        TempTableCreated,
        TempTableVerified,
        MainTableTruncated,
        AddColumns,
        UpdateColumns,
        ModifyColumns,
        Sequences,
        MainTablePopulated,
        MainTableVerified,
        TempTableDropped,
        FksAdded,
        DropColumns,
        RenameColumns,
        FksEnabled,
        PkAdded,
        Done
    }
}
