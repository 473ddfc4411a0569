/*
 * Wraps a System.Net.Json value so nested members can be reached by chained indexers, as
 * guide_form does with info["info"]["Paras"]. A string is parsed with JsonTextParser; each indexer
 * returns a new Json around the member it finds, and callers read raw values through jobj or
 * kvalue.
 */
using System.Windows.Forms;
using System.Net.Json;


namespace Lora_To_4G_win7_debugger
{
    public class Json
    {
        public JsonObject  jobj;
        public Json(string jsonstr)
        {
            JsonTextParser jsonparse = new JsonTextParser();
            this.jobj = jsonparse.Parse(jsonstr);
        }

        public Json(JsonObject json)
        {
            this.jobj = json;
        }

        public string kvalue
        {
            get
            {
                return this.jobj.GetValue().ToString();
            }
            set
            {

            }
        }

        /// <summary>
        /// Arrays report their element count; any other value is read as an object collection.
        /// </summary>
        public int Count
        {
            get
            {
                JsonArrayCollection parrys = this.jobj as JsonArrayCollection;
                JsonObjectCollection pobjs = this.jobj as JsonObjectCollection;
                if (parrys == null)
                {
                    return pobjs.Count;
                }
                else if (pobjs == null)
                {
                    return parrys.Count;
                }
                else
                {
                    return 0;
                }
            }
            set
            {

            }
        }

        /// <summary>
        /// Looks up a member by name; chained lookups each create one new wrapper.
        /// </summary>
        public Json this[string key]
        {
            get
            {
                JsonObjectCollection objs = this.jobj as JsonObjectCollection;
                return new Json(objs[key]);
            }
            set
            {
            }
        }
        public Json this[int idx]
        {
            get
            {
                JsonArrayCollection parrys = this.jobj as JsonArrayCollection;
                return new Json(parrys[idx]);
            }
            set
            {

            }
        }
    }
}
