// Stand-in for System.Data.OleDb.OleDbSchemaGuid, compiled into the program because OleDb is not
// implemented under Mono. Only Tables is here, the one schema the program asks for.

namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
