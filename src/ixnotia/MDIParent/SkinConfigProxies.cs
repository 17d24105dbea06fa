#region


#endregion

namespace ixnotia.MDIParent
{
    internal sealed class TaskMap
    {
        internal static TaskMap ConcatModel;

        internal static void PopField(object arr, object item, TaskMap proxy)
        {
            ((Newtonsoft.Json.Linq.JArray)arr).Add(item);
        }
    }

    internal sealed class ProcessModel
    {
        internal static ProcessModel PrintTemplate;

        internal static Newtonsoft.Json.Linq.JToken PopField(string s, ProcessModel proxy)
        {
            return s;
        }
    }
}
