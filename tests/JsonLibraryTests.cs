/*
 * Exercises the JSON library layer by layer. The lexer's state machine splits text into tokens,
 * and the reader turns those into typed tokens and values. The writer emits text under a context
 * stack that validates each step, and the mapper converts between text, JsonData and CLR objects
 * through type metadata and custom importer and exporter tables. Most members are private, so they
 * are reached through shadow types or PrivateObject. Tests that replace or fill static tables
 * unregister or rebuild them, because those tables are shared by every later call in the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LitJson;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of the merged JSON library (the LitJson package), reached through its shadows.</summary>
    public class JsonLibraryTests
    {
        /// <summary>
        /// A public field and a property, so mapping covers both member kinds.
        /// </summary>
        public class Point
        {
            public int X;
            public string Name { get; set; }
        }

        /// <summary>
        /// Creates the private lexer type over a StringReader through PrivateObject and wraps it in
        /// its shadow.
        /// </summary>
        static Lexer_Accessor NewLexer(string json)
        {
            return new Lexer_Accessor(new PrivateObject(Lexer_Accessor.ShadowedType.ReferencedType, new StringReader(json)));
        }

        [Fact]
        public void LexerStatesReadJsonTextIntoTokens()
        {
            var lexer = NewLexer("{\"a\": [12, true]}");
            var tokens = new List<string>();
            // Codes up to char.MaxValue are punctuation and print as themselves; larger ones print
            // StringValue, which is empty for true, giving <>.
            while (lexer.NextToken())
                tokens.Add(lexer.Token <= char.MaxValue ? ((char)lexer.Token).ToString() : "<" + lexer.StringValue + ">");
            Xunit.Assert.Equal("{ \" <a> \" : [ <12> , <> ] }", string.Join(" ", tokens));

            // one number, driven state by state through the handler table the builder writes and the context
            Lexer_Accessor.PopulateFsmTables();
            lexer = NewLexer(" 42,");
            FsmContext_Accessor ctx = lexer.fsm_context;
            // The first handler skips the space, sees the digit 4 and selects state 3 to read a
            // number.
            Xunit.Assert.True(Lexer_Accessor.fsm_handler_table[0].Invoke(ctx));
            Xunit.Assert.Equal(3, ctx.NextState);
            // State 3 reads digits up to the comma, sets Return to hand back a token and selects
            // state 1; the comma is still there for NextChar.
            Xunit.Assert.True(Lexer_Accessor.State3(ctx));
            Xunit.Assert.True(ctx.Return);
            Xunit.Assert.Equal(1, ctx.NextState);
            Xunit.Assert.Equal("42", lexer.string_buffer.ToString());
            Xunit.Assert.Equal(',', (char)lexer.NextChar());
        }

        [Fact]
        public void ReaderReadsTokensAndValues()
        {
            var json = new JsonReader("{\"id\": 12345678901, \"ok\": true, \"n\": [1.5, \"x\", null]}");
            var reader = JsonReader_Accessor.AttachShadow(json);
            var seen = new List<string>();
            // 12345678901 is beyond int range and so is read as Long; 1.5 is Double; null is a
            // Null token with no value.
            while (reader.Read())
                seen.Add(reader.Token + (json.Value == null ? "" : "=" + json.Value));
            Xunit.Assert.Equal("ObjectStart PropertyName=id Long=12345678901 PropertyName=ok Boolean=True PropertyName=n ArrayStart Double=1.5 String=x Null ArrayEnd ObjectEnd", string.Join(" ", seen));
            Xunit.Assert.True(reader.EndOfJson);

            // A whole number that fits is classified Int and stored as an int, so the value equals
            // 42.
            reader.ProcessNumber("42");
            Xunit.Assert.Equal(JsonToken.Int, reader.token);
            Xunit.Assert.Equal(42, json.Value);

            // the parse table the builder writes: a value that starts with '[' is an array
            var table = JsonReader_Accessor.parse_table;
            // Rebuilding creates a new table instance rather than refilling the old one.
            JsonReader_Accessor.PopulateParseTable();
            Xunit.Assert.NotSame(table, JsonReader_Accessor.parse_table);
            // A Value starting with '[' has one production, the Array token.
            Xunit.Assert.Equal(new[] { ParserToken_Accessor.Array.value__ }, JsonReader_Accessor.parse_table[ParserToken_Accessor.Value.value__]['[']);
        }

        [Fact]
        public void WriterWritesPrettyPrintedAndValidated()
        {
            var writer = JsonWriter_Accessor.AttachShadow(new JsonWriter());
            // Pretty printing starts with a newline and indents each nesting level by 2 more
            // spaces.
            writer.PrettyPrint = true;
            writer.IndentValue = 2;
            writer.WriteObjectStart();
            writer.WritePropertyName("a");
            writer.WriteArrayStart();
            writer.Write(1L);
            writer.Write("x\n\u0001");
            writer.Write(true);
            writer.WriteArrayEnd();
            writer.WriteObjectEnd();
            // Platform newlines are turned into \n so the comparison holds on every platform.
            Xunit.Assert.Equal("\n{\n  \"a\" : [\n    1,\n    \"x\\n\\u0001\",\n    true\n  ]\n}", writer.ToString().Replace(Environment.NewLine, "\n"));
            Xunit.Assert.True(writer.has_reached_end);

            writer.Reset();
            writer.WriteObjectStart();
            writer.ctx_stack = writer.ctx_stack;
            Xunit.Assert.True(writer.ctx_stack.Peek().InObject);
            // In a fresh object a property name is allowed, but a value with no pending name is
            // refused with this message.
            writer.DoValidation(Condition_Accessor.Property);
            Xunit.Assert.True(writer.context.InObject);
            Xunit.Assert.Equal("Can't add a value here", Xunit.Assert.Throws<JsonException>(() => writer.DoValidation(Condition_Accessor.Value)).Message);
        }

        [Fact]
        public void MapperMapsJsonToObjectsAndBack()
        {
            JsonData data = JsonMapper_Accessor.ToObject("{\"X\": 3, \"Name\": \"p\", \"L\": [1, 2]}");
            Xunit.Assert.Equal(3, (int)data["X"]);
            Xunit.Assert.Equal(2, data["L"].Count);
            // By default Point is written with the property Name before the field X.
            Xunit.Assert.Equal("{\"Name\":\"q\",\"X\":4}", JsonMapper_Accessor.ToJson(new Point { X = 4, Name = "q" }));

            // The exporter replaces the default form for Point, even inside an array, until
            // exporters are unregistered.
            JsonMapper_Accessor.RegisterExporter<Point>((p, w) => w.Write(p.Name + "@" + p.X));
            Xunit.Assert.Equal("[\"q@4\"]", JsonMapper_Accessor.ToJson(new[] { new Point { X = 4, Name = "q" } }));
            JsonMapper_Accessor.UnregisterExporters();
            Xunit.Assert.Equal("{\"Name\":\"q\",\"X\":4}", JsonMapper_Accessor.ToJson(new Point { X = 4, Name = "q" }));

            // The importer makes a Point whose X is the string's length, so "abc" gives 3.
            JsonMapper_Accessor.RegisterImporter<string, Point>(s => new Point { Name = s, X = s.Length });
            // The stored delegate is kept so it can be registered again into a fresh table.
            ImporterFunc_Accessor toPoint = JsonMapper_Accessor.custom_importers_table[typeof(string)][typeof(Point)];
            Xunit.Assert.Equal(3, JsonMapper.ToObject<Point[]>("[\"abc\"]")[0].X);
            JsonMapper_Accessor.UnregisterImporters();
            // With no importer a string cannot become a Point, so mapping throws.
            Xunit.Assert.Throws<JsonException>(() => JsonMapper.ToObject<Point[]>("[\"abc\"]"));
            var table = new Dictionary<Type, IDictionary<Type, ImporterFunc_Accessor>>();
            // This overload fills a caller-owned table; making it the static table lets the mapper
            // use it, and unregistering afterwards clears it again.
            JsonMapper_Accessor.RegisterImporter(table, typeof(string), typeof(Point), toPoint);
            JsonMapper_Accessor.custom_importers_table = table;
            Xunit.Assert.Equal(3, JsonMapper.ToObject<Point[]>("[\"abc\"]")[0].X);
            JsonMapper_Accessor.UnregisterImporters();

            // A dictionary's metadata records that it is one and that its values are long.
            JsonMapper_Accessor.AddObjectMetadata(typeof(Dictionary<string, long>));
            ObjectMetadata_Accessor meta = JsonMapper_Accessor.object_metadata[typeof(Dictionary<string, long>)];
            Xunit.Assert.True(meta.IsDictionary);
            Xunit.Assert.Equal(typeof(long), meta.ElementType);
            JsonMapper_Accessor.AddObjectMetadata(typeof(Point));
            ObjectMetadata_Accessor point = JsonMapper_Accessor.object_metadata[typeof(Point)];
            Xunit.Assert.True(point.Properties["X"].IsField);
            // Setting Properties and then reading properties shows both use the same storage.
            point.Properties = point.Properties.Where(entry => entry.Key == "X").ToDictionary(entry => entry.Key, entry => entry.Value);
            Xunit.Assert.Equal(new[] { "X" }, point.properties.Keys);
            point.properties = new Dictionary<string, PropertyMetadata_Accessor>();
            Xunit.Assert.Empty(point.Properties);
        }

        [Fact]
        public void JsonDataWorksThroughItsWrapperInterface()
        {
            var array = IJsonWrapper_Impl.AttachShadow(new JsonData());
            array.SetJsonType(JsonType.Array);
            array.Add(1);
            array.Add("two");
            ((IList)array)[0] = 5;
            Xunit.Assert.Equal(2, array.Count);
            // A new JsonData holding "two" is found at index 1, so elements compare by value.
            Xunit.Assert.Equal(1, array.IndexOf(new JsonData("two")));
            Xunit.Assert.Equal("[5,\"two\"]", array.ToJson());

            var obj = IJsonWrapper_Impl.AttachShadow(new JsonData());
            // Keyed Add on a fresh JsonData makes it an object, and its entries keep insertion
            // order.
            obj.Add("k", 1);
            obj.Add("first", true);
            ((IOrderedDictionary_Accessor)obj)[0] = 7;
            // Position 0 is the first key added, "k", now 7, and enumeration starts there.
            var entries = OrderedDictionaryEnumerator_Accessor.AttachShadow(((IOrderedDictionary_Accessor)obj).GetEnumerator());
            Xunit.Assert.True(entries.MoveNext());
            Xunit.Assert.Equal("k", entries.Key);
            Xunit.Assert.Equal(7, (int)(JsonData)entries.Value);
            Xunit.Assert.Equal("{\"k\":7,\"first\":true}", obj.ToJson());
            Xunit.Assert.Equal(JsonType.Object, obj.GetJsonType());
            Xunit.Assert.True((bool)(JsonData)((IDictionary)obj)["first"]);
            obj.Remove("k");
            Xunit.Assert.False(obj.Contains("k"));
            Xunit.Assert.Equal("{\"first\":true}", obj.ToJson());
        }

        [Fact]
        public void WrongInputAndWrongKindAreRejected()
        {
            Xunit.Assert.Throws<JsonException>(() => NewLexer("@").NextToken());
            // The missing colon makes Read throw before the input ends.
            Xunit.Assert.Throws<JsonException>(() => { var r = JsonReader_Accessor.AttachShadow(new JsonReader("{\"a\" 1}")); while (r.Read()) { } });
            // the table builders refuse a row or a cell the table already holds
            Xunit.Assert.Throws<ArgumentException>(() => JsonReader_Accessor.TableAddRow(ParserToken_Accessor.Value));
            Xunit.Assert.Throws<ArgumentException>(() => JsonReader_Accessor.TableAddCol(ParserToken_Accessor.Value, '[', ParserToken_Accessor.Array.value__));
            // A JsonData holding a string refuses both the int getter and Add.
            var text = IJsonWrapper_Impl.AttachShadow(new JsonData("x"));
            Xunit.Assert.Throws<InvalidOperationException>(() => text.GetInt());
            Xunit.Assert.Throws<InvalidOperationException>(() => text.Add(1));
        }
    }
}
