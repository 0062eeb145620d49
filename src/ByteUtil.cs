/*
 * A request is built by setting the id and method on the outer object and adding named params to a
 * separate object. Calling endparams then attaches those params, and ToString yields the single
 * JSON line that is sent. The string constructor instead parses a reply, and readBool reads its
 * result.
 */
using System.Text.Json.Nodes;

namespace DalraNia.Helper
{
    /// <summary>
    /// Builds one JSON request for the remote application, or holds one JSON reply from it.
    /// </summary>
    public class ByteUtil
    {
        private JsonObject o = new JsonObject();
        private JsonObject p = new JsonObject();
        public ByteUtil() { }
        public ByteUtil(string reply)
        {
            o = JsonNode.Parse(reply).AsObject();
        }
        public void writeID(int id)
        {
            o["id"] = id;
        }
        public void writeMethode(string method)
        {
            o["method"] = method;
        }
        public void writeParamsBoolean(string name, bool value)
        {
            p[name] = value;
        }
        public void writeParamsString(string name, string value)
        {
            p[name] = value;
        }
        public void endparams()
        {
            // Without this call the request has no params key at all, as the saveProject line in
            // the tests shows.
            o["params"] = p;
        }
        public bool readBool()
        {
            return (bool)o["result"];
        }
        public override string ToString()
        {
            return o.ToJsonString();
        }
    }
}
