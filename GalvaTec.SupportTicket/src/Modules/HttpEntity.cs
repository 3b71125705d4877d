/*
 * Carries the result of one HTTP call: status, message and the raw response text in data. GetT
 * parses data as JSON into T, then replaces null string properties with empty strings. It does
 * this on T itself, or on each element when T is a list.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Reflection;

namespace GalvaTec.SupportTicket.Modules
{
    public class HttpEntity
    {
        public object message { get; set; }

        public object data { get; set; }

        public T GetT<T>()
       where T : class, new()
        {
            if (data == null)
            {
                // For a class T this is null, so callers must check before use.
                return default(T);
            }
            else
            {
                // Malformed JSON throws here, outside the try, and reaches the caller. The text
                // "null" yields a null object whose GetType call fails inside the try, so null is
                // returned.
                T jsonObj = JsonConvert.DeserializeObject<T>(data.ToString());
                try
                {
                    Type p = jsonObj.GetType();//得到实体类型    

                    // List<T> implements the non-generic IList; only each element's own string
                    // properties are filled, not those of nested objects.
                    if (p.GetInterface("IList") != null)//将为空的字符串属性置为空串，方便前台判断
                    {
                        IList instanceList = jsonObj as IList;
                        if (instanceList != null)
                        {
                            foreach (var instance in instanceList)
                            {
                                if (instance == null)
                                {
                                    continue;
                                }
                                Type objType = instance.GetType();
                                PropertyInfo[] pps = objType.GetProperties();
                                foreach (PropertyInfo pp in pps)
                                {
                                    if (pp.PropertyType.Name.ToUpper() == "STRING")
                                        if (pp.GetValue(instance, null) == null)
                                            pp.SetValue(instance, String.Empty, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        PropertyInfo[] pps = p.GetProperties();
                        foreach (PropertyInfo pp in pps)
                        {
                            if (pp.PropertyType.Name.ToUpper() == "STRING")
                                if (pp.GetValue(jsonObj, null) == null)
                                    pp.SetValue(jsonObj, String.Empty, null);
                        }
                    }
                }
                catch
                {
                    //ignore
                }
                return jsonObj;
            }
        }

        /// <summary>
        /// "0" is success; HttpInterface sets "1" on failure.
        /// </summary>
        public string status { get; set; } = "0";
    }





}
