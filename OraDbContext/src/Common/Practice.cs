namespace OraDbContext.Common
{
    /// <summary>
    /// A row of PRACTICE: the switches for automatic lab messages and notes.
    /// </summary>
    public class Practice
    {
        public int Id { get; set; }
        public short? AutoLabInMsg { get; set; }
        public short? AutoLabNoteInProg { get; set; }
        public short? AutoLabNoteComplete { get; set; }
        public short? AutoLabNoteRedo { get; set; }
        public short? AutoLabNoteReopen { get; set; }
    }
}
