/*
 * Declares a test accessor interface that mirrors the type checks, getters, setters and JSON
 * output of LitJson.IJsonWrapper, with a Shadowing attribute on each member naming the member it
 * stands for. It also inherits IList and the ordered-dictionary accessor, so one wrapper can be
 * used as an array, as a keyed object or as a single value.
 */
using System.Collections;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LitJson {
    [Shadowing ("LitJson.IJsonWrapper")]
    public interface IJsonWrapper_Accessor : IList, IOrderedDictionary_Accessor {

        [Shadowing ("IsArray")]
        bool IsArray { [Shadowing ("get_IsArray@0")] get;}
        [Shadowing ("IsBoolean")]
        bool IsBoolean { [Shadowing ("get_IsBoolean@0")] get; }
        [Shadowing ("IsDouble")]
        bool IsDouble { [Shadowing ("get_IsDouble@0")] get; }
        [Shadowing ("IsDecimal")]
        bool IsDecimal { [Shadowing ("get_IsDecimal@0")] get; }
        [Shadowing ("IsInt")]
        bool IsInt { [Shadowing ("get_IsInt@0")] get; }
        [Shadowing ("IsLong")]
        bool IsLong { [Shadowing ("get_IsLong@0")] get; }
        [Shadowing ("IsULong")]
        bool IsULong { [Shadowing ("get_IsULong@0")] get; }
        [Shadowing ("IsObject")]
        bool IsObject { [Shadowing ("get_IsObject@0")] get; }
        [Shadowing ("IsString")]
        bool IsString { [Shadowing ("get_IsString@0")] get; }

        [Shadowing ("GetBoolean@0")]
        bool GetBoolean ();
        [Shadowing ("GetDouble@0")]
        double GetDouble ();
        [Shadowing ("GetDecimal@0")]
        decimal GetDecimal ();
        [Shadowing ("GetInt@0")]
        int GetInt ();
        [Shadowing ("GetJsonType@0")]
        JsonType GetJsonType ();
        [Shadowing ("GetLong@0")]
        long GetLong ();
        /// <summary>
        /// The shadowed names use the spelling Ulong, the same as the member names here.
        /// </summary>
        [Shadowing ("GetUlong@0")]
        ulong GetUlong ();
        [Shadowing ("GetString@0")]
        string GetString ();

        [Shadowing ("SetBoolean@1")]
        void SetBoolean (bool val);
        [Shadowing ("SetDouble@1")]
        void SetDouble (double val);
        [Shadowing ("SetDecimal@1")]
        void SetDecimal (decimal val);
        [Shadowing ("SetInt@1")]
        void SetInt (int val);
        [Shadowing ("SetJsonType@1")]
        void SetJsonType (JsonType jsonType);
        [Shadowing ("SetLong@1")]
        void SetLong(long val);
        [Shadowing ("SetUlong@1")]
        void SetUlong(ulong val);
        [Shadowing ("SetString@1")]
        void SetString (string val);

        /// <summary>
        /// The two ToJson overloads are told apart only by the count after @: 0 for the
        /// string-returning form, 1 for the writer form.
        /// </summary>
        [Shadowing ("ToJson@0")]
        string ToJson ();
        [Shadowing ("ToJson@1")]
        void ToJson (JsonWriter writer);
    }
}
