using ScrapySharp.Html;
using Newtonsoft.Json.Linq;

// 解释: css 相关处理类
// 
namespace calrator
{
    public class css
    {
        public static string CSS = "CSS";
        public static string RE = "RE";

        public static JObject filter_by_attr(string attr_name, string attr_val = "$$$$$")
        {
            // "this" tags the node as a filter; the get_by_ methods tag theirs "result".
            JObject  node = new JObject(
                new JProperty("this", "filter"),
                new JProperty("type", "attr"),
                new JProperty("attr_name", attr_name)
                );
            // The "$$$$$" default marks an omitted value. Only then is attr_val left out of the
            // node, so passing "$$$$$" explicitly also omits it.
            if (attr_val != "$$$$$")
            {
                node["attr_val"] = attr_val;
            }
            return node;
        }

        public static JObject filter_by_re(string pattern, string group_name = "")
        {
            JObject node = new JObject(
                new JProperty("this", "filter"),
                new JProperty("type", "re"),
                new JProperty("pattern", pattern),
                new JProperty("group_name", group_name)
                );

            return node;
        }

        public static JObject get_by_text()
        {
            var jo = new JObject();
            jo.Add(new JProperty("this", "result"));
            jo.Add(new JProperty("type", "text"));
            return jo;
        }

        public static JObject get_by_attr(string attr_name)
        {
            var jo = new JObject();
            jo.Add(new JProperty("this", "result"));
            jo.Add(new JProperty("type", "attr"));
            jo.Add(new JProperty("attr_name", attr_name));
            return jo;
        }
    }
}
