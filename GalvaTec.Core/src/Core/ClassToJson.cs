/*
 * Converts objects to JSON text with Newtonsoft.Json and back, optionally wrapping the JSON in
 * UTF-8 Base64. The Base64 methods delegate to the plain JSON methods, so output of
 * CommonClassToJsonBase64 fed to CommonJsonToClassBase64 with the matching Type gives back an
 * equivalent object. No method throws: failures come back as an empty string or null.
 */
using Newtonsoft.Json;
using GalvaTec.Core.Common;
using System;
using System.Text;

namespace GalvaTec.Core.Core
{
    public class ClassToJson
    {
        public static string CommonClassToJsonBase64(object obj)
        {
            string json = "";

            try
            {
                // If serialization failed, the inner call returns an empty string, and the Base64
                // form of no bytes is also empty, so callers get "" either way.
                json = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(CommonClassToJson(obj)));
            }
            catch
            {
            }

            return json;
        }
        public static string CommonClassToJson(object obj)
        {
            string json = "";

            try
            {
                json = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "CLASSTOJSON_ERROR!!" + ex.Message);
            }

            return json;
        }

        public static object CommonJsonToClassBase64(string json, Type info)
        {
            object obj = null;
            if (!string.IsNullOrEmpty(json) && json.Length > 0)
            {
                try
                {
                    // Text that is not valid Base64 throws FormatException here, which is dropped
                    // without logging and gives null.
                    json = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(json));
                    obj = CommonJsonToClass(json, info);
                }
                catch
                {
                }
            }

            return obj;
        }


        public static object CommonJsonToClass(string json, Type info)
        {
            object obj = null;
            // A null or empty input returns null without logging, and the JSON literal "null" also
            // deserializes to null.
            if (!string.IsNullOrEmpty(json) && json.Length > 0)
            {
                try
                {
                    obj = JsonConvert.DeserializeObject(json, info);
                }
                catch (Exception ex)
                {
                    ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "JSONTOCLASS_ERROR!!" + ex.Message);
                }
            }

            return obj;
        }
    }
}
