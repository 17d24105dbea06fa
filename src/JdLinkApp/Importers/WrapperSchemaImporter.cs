namespace JdLinkApp.Importers
{
    internal static class WrapperSchemaImporter
    {
        internal static void SearchDispatcher() { }
    }
}
