namespace JdLinkApp.Serialization
{
    using System;

    class BroadcasterTest
    {
        /// <summary>
        /// Caches the handle of the first module in this class's assembly, which holds the
        /// manifest, so later token lookups resolve against it.
        /// </summary>
        static BroadcasterTest() { m_MockTest = IncludeStub(((Object[])EnableStub(CancelStub(typeof(BroadcasterTest).TypeHandle).Assembly))[0]); }
        public BroadcasterTest() { }
        internal static System.ModuleHandle m_MockTest;
        /// <summary>
        /// The token must belong to that cached module, or resolution throws.
        /// </summary>
        internal static System.RuntimeTypeHandle AwakeRecord(int token) { return m_MockTest.GetRuntimeTypeHandleFromMetadataToken(token); }
        internal static System.RuntimeFieldHandle TestRecord(int token) { return m_MockTest.GetRuntimeFieldHandleFromMetadataToken(token); }
        /// <summary>
        /// Stays true until InitStub is assigned.
        /// </summary>
        internal static bool ResetStub() { return InitStub == null; }
        internal static object InitStub;
        internal static BroadcasterTest InsertStub() { return (BroadcasterTest)InitStub; }
        internal static Type CancelStub(RuntimeTypeHandle command) { return Type.GetTypeFromHandle(command); }
        internal static Object EnableStub(object command) { return ((System.Reflection.Assembly)command).GetModules(); }
        internal static System.ModuleHandle IncludeStub(object command) { return ((System.Reflection.Module)command).ModuleHandle; }
    }
}
