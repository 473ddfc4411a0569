// Stand-in for the System.Net.Json library (not served by any registry): the members the
// program calls, with the parsing handed on to Newtonsoft.Json.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    /// <summary>A parsed JSON node; Name is its key inside an object, null elsewhere.</summary>
    public abstract class JsonObject
    {
        public string Name { get; set; }

        public abstract object GetValue();
    }

    /// <summary>A string, number, boolean or null.</summary>
    public class JsonValue : JsonObject
    {
        private readonly object value;

        public JsonValue(object value)
        {
            this.value = value;
        }

        public override object GetValue()
        {
            return value;
        }
    }

    /// <summary>The nodes of an object or an array, in order.</summary>
    public abstract class JsonCollection : JsonObject
    {
        protected readonly List<JsonObject> items = new List<JsonObject>();

        protected JsonCollection(IEnumerable<JsonObject> nodes)
        {
            items.AddRange(nodes);
        }

        public JsonObject this[int index]
        {
            get { return items[index]; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public override object GetValue()
        {
            return this;
        }
    }

    /// <summary>A JSON object: its members in order, each named by its key.</summary>
    public class JsonObjectCollection : JsonCollection
    {
        public JsonObjectCollection(IEnumerable<JsonObject> members) : base(members)
        {
        }

        public JsonObject this[string name]
        {
            get { return items.Find(item => item.Name == name); }
        }
    }

    /// <summary>A JSON array.</summary>
    public class JsonArrayCollection : JsonCollection
    {
        public JsonArrayCollection(IEnumerable<JsonObject> elements) : base(elements)
        {
        }
    }

    public class JsonTextParser
    {
        public JsonObject Parse(string text)
        {
            return Convert(JToken.Parse(text), null);
        }

        private static JsonObject Convert(JToken token, string name)
        {
            JsonObject node;
            switch (token.Type)
            {
                case JTokenType.Object:
                    List<JsonObject> members = new List<JsonObject>();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        members.Add(Convert(property.Value, property.Name));
                    }
                    node = new JsonObjectCollection(members);
                    break;
                case JTokenType.Array:
                    List<JsonObject> elements = new List<JsonObject>();
                    foreach (JToken element in (JArray)token)
                    {
                        elements.Add(Convert(element, null));
                    }
                    node = new JsonArrayCollection(elements);
                    break;
                default:
                    node = new JsonValue(((JValue)token).Value);
                    break;
            }
            node.Name = name;
            return node;
        }
    }
}
