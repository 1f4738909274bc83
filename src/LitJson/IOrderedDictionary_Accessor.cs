/*
 * Declares the test accessor for LitJson.IOrderedDictionary, adding insert, removal and item
 * access by position on top of IDictionary.
 */
using System.Collections;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LitJson
{
    [Shadowing("LitJson.IOrderedDictionary")]
    public interface IOrderedDictionary_Accessor : IDictionary
    {
        /// <summary>
        /// new hides IDictionary.GetEnumerator so that this one can carry its own Shadowing
        /// mapping.
        /// </summary>
        [Shadowing("GetEnumerator@0")]
        new IDictionaryEnumerator GetEnumerator();

        [Shadowing("Insert@3")]
        void Insert(int index, object key, object value);

        [Shadowing("RemoveAt@1")]
        void RemoveAt(int index);

        [Shadowing("Item")]
        object this[int index]
        {
            [Shadowing("get_Item@1")]
            get;
            [Shadowing("set_Item@2")]
            set;
        }
    }
}
