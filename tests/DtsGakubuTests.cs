/*
 * Tests that the typed dataset dtsGakubu keys its Gakubu table by code and exposes typed rows,
 * events and copies. It also tests binary and XML round trips. NewSet builds the two-row fixture,
 * with one full row and one whose Name is null. AssertSameRows checks exactly that fixture, so the
 * two must change together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using MyControl;
using Xunit;

namespace MyControl.Tests
{
    public class DtsGakubuTests
    {
        private static dtsGakubu NewSet()
        {
            dtsGakubu dts = new dtsGakubu();
            dts.Gakubu.AddGakubuRow("A1", "文学部", "ブンガクブ");
            dtsGakubu.GakubuRow row = dts.Gakubu.NewGakubuRow();
            row.GakubuCode = "B2";
            row.SetNameNull();
            row.FName = "ホウガクブ";
            dts.Gakubu.AddGakubuRow(row);
            return dts;
        }

        private static void AssertSameRows(dtsGakubu dts)
        {
            Assert.Equal(2, dts.Gakubu.Count);
            Assert.Equal("文学部", dts.Gakubu.FindByGakubuCode("A1").Name);
            Assert.True(dts.Gakubu.FindByGakubuCode("B2").IsNameNull());
            Assert.Equal("ホウガクブ", dts.Gakubu.FindByGakubuCode("B2").FName);
        }

        [Fact]
        public void KeepsRowsTypedAndKeyedByCode()
        {
            dtsGakubu dts = NewSet();
            // Looking up lowercase a1 must return the very row stored as A1, so the test expects
            // code matching to ignore case.
            Assert.Same(dts.Gakubu[0], dts.Gakubu.FindByGakubuCode("a1"));
            Assert.Null(dts.Gakubu.FindByGakubuCode("C3"));
            dtsGakubu.GakubuRow row = dts.Gakubu[1];
            // Reading a null column through its typed property throws instead of returning null,
            // and IsNameNull is the way to test for it.
            Assert.Throws<StrongTypingException>(() => row.Name);
            // B2 already exists, so the primary key rejects a second B2, and a null code is
            // refused outright.
            Assert.Throws<ConstraintException>(() => dts.Gakubu.AddGakubuRow("B2", "法学部", "ホウガクブ"));
            Assert.Throws<NoNullAllowedException>(() => dts.Gakubu.AddGakubuRow(null, "理学部", "リガクブ"));
            dts.Gakubu.RemoveGakubuRow(row);
            Assert.Equal(1, dts.Gakubu.Count);
            Assert.Null(dts.Gakubu.FindByGakubuCode("B2"));
        }

        [Fact]
        public void RaisesTypedRowEvents()
        {
            dtsGakubu dts = new dtsGakubu();
            List<string> events = new List<string>();
            dts.Gakubu.GakubuRowChanging += (sender, e) => events.Add("Changing " + e.Action + " " + e.Row.GakubuCode);
            dts.Gakubu.GakubuRowChanged += (sender, e) => events.Add("Changed " + e.Action + " " + e.Row.GakubuCode);
            dts.Gakubu.GakubuRowDeleting += (sender, e) => events.Add("Deleting " + e.Action + " " + e.Row.GakubuCode);
            // After Delete the row's current values can no longer be read, so the code is taken
            // from its Original version.
            dts.Gakubu.GakubuRowDeleted += (sender, e) => events.Add("Deleted " + e.Action + " " + e.Row[0, DataRowVersion.Original]);
            dts.Gakubu.AddGakubuRow("A1", "文学部", "ブンガクブ").AcceptChanges();
            dts.Gakubu[0].Delete();
            // AcceptChanges raises its own Changing and Changed pair, with the Commit action,
            // between the add pair and the delete pair.
            Assert.Equal(new[] { "Changing Add A1", "Changed Add A1", "Changing Commit A1", "Changed Commit A1", "Deleting Delete A1", "Deleted Delete A1" }, events);
        }

        [Fact]
        public void CopiesStayTypedAndOwnTheirTable()
        {
            dtsGakubu dts = NewSet();
            dtsGakubu cln = (dtsGakubu)dts.Clone();
            // Clone copies the schema only, so adding C3 to the clone leaves the original at two
            // rows, while Copy also brings the rows.
            Assert.NotSame(dts.Gakubu, cln.Gakubu);
            Assert.Same(cln.Tables["Gakubu"], cln.Gakubu);
            cln.Gakubu.AddGakubuRow("C3", "理学部", "リガクブ");
            Assert.Equal(2, dts.Gakubu.Count);
            dtsGakubu.GakubuDataTable copy = Assert.IsType<dtsGakubu.GakubuDataTable>(dts.Gakubu.Copy());
            Assert.Equal("文学部", copy.FindByGakubuCode("A1").Name);
            // The typed Gakubu property is expected to follow the Tables collection and read null
            // once the table is removed.
            dts.Tables.Remove("Gakubu");
            Assert.Null(dts.Gakubu);
        }

        [Fact]
        public void RoundTripsThroughBinaryAndXmlSerialization()
        {
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, NewSet());
            stream.Position = 0;
            // Both round trips must bring B2 back with Name still null.
            AssertSameRows(Assert.IsType<dtsGakubu>(new BinaryFormatter().Deserialize(stream)));

            XmlSerializer serializer = new XmlSerializer(typeof(dtsGakubu));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, NewSet());
            AssertSameRows(Assert.IsType<dtsGakubu>(serializer.Deserialize(new StringReader(writer.ToString()))));
        }
    }
}
