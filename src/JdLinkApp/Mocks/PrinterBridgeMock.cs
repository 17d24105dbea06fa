using DataCollect.Common;
using JdLinkApp.Controls;
using Newtonsoft.Json;
using DataCollect.Models;
using DataCollect.DAL;
using JdLinkApp.Serialization;
using static JdLinkApp.Exporters.StringTable;

namespace JdLinkApp.Mocks
{
    class PrinterBridgeMock
    {
        internal static void ForgotRecord()
        {
        }

        public PrinterBridgeMock()
        {
            ResolveStub();
        }

        static PrinterBridgeMock()
        {
            InterruptSpecification();
            StartStub();
            ResolveStub();
        }

        private static bool reponseTest;
        internal static void ResolveStub()
        {
            LoginSpecification();
        }

        private static object RunStub;
        internal static bool SetStub()
        {
            return RunStub == null;
        }

        internal static PrinterBridgeMock SearchStub()
        {
            return (PrinterBridgeMock)RunStub;
        }

        internal static void StartStub()
        {
            ExcludeSpecification();
        }

    }
}
