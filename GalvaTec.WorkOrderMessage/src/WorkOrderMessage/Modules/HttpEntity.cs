/*
 * Wraps an HTTP response of result, message and data. GetT reads data as JSON text via ToString,
 * deserializes it with Json.NET into T, then turns null string properties into empty strings, on
 * each list element or on the object itself.
 */
using System;
using System.Collections;
using System.Reflection;
using Newtonsoft.Json;

namespace GalvaTec.WorkOrderMessage.Modules
{
    /// <summary>
    /// Http响应值
    /// </summary>
    public class HttpEntity
    {
        public string result { get; set; }

        public object message { get; set; }

        public object data { get; set; }

        public T GetT<T>() where T : class, new()
        {
            // With no data, returns null, since T is constrained to a class.
            if (data == null) return default(T);
            var resultT = JsonConvert.DeserializeObject<T>(data.ToString());
            try
            {
                var type = resultT.GetType();
                // Matched by interface name, so types implementing the non-generic IList, such as
                // List<T>, take the per-element path.
                if (type.GetInterface("IList") != null)
                {
                    var list = resultT as IList;
                    if (list != null)
                    {
                        foreach (var o in list)
                        {
                            if (o == null) continue;
                            var proInfoList = o.GetType().GetProperties();
                            foreach (var p in proInfoList)
                            {
                                if (p.PropertyType.Name.ToUpper() == "STRING" && p.GetValue(o, null) == null)
                                {
                                    p.SetValue(o, string.Empty, null);
                                }
                            }
                        }
                    }
                }
                else
                {
                    var proInfo = type.GetProperties();
                    foreach (var pro in proInfo)
                    {
                        if (pro.PropertyType.Name.ToUpper() == "STRING" && pro.GetValue(resultT, null) == null)
                        {
                            pro.SetValue(resultT, string.Empty, null);
                        }
                    }
                }

            }
            catch
            {

            }
            // Any exception during the fill step is swallowed and the deserialized object is
            // returned; a JSON null also ends here, giving null.
            return resultT;

        }
    }
}
