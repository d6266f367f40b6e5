/*
 * Checks each of the twelve entity BLL classes against the database with one generic round trip,
 * plus one test of GetModelByCache. RoundTrip calls the BLL through dynamic, so one method can
 * bind to the Add, Update and other members of every entity type. Fill sets every non-key property
 * by reflection to a value built from the property's name and a round number, and Same compares
 * two models property by property. The cache test runs inside the ASP.NET host through
 * Browser.Site.Run, because the cache lives there.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;
using BLL = ObdeNex.Dd.BLL;
using Model = ObdeNex.Dd.Model;

namespace Backend.Tests
{
    /// <summary>
    /// Jobs 1-13: the records of each entity through its BLL class, on the running MariaDB.
    /// </summary>
    public class RecordTests
    {
        [Fact] public void Admin() { RoundTrip(new BLL.Dd_Admin(), new Model.Dd_Admin(), "Admin"); }
        [Fact] public void Attention() { RoundTrip(new BLL.Dd_Attention(), new Model.Dd_Attention(), "Attention"); }
        [Fact] public void Like() { RoundTrip(new BLL.Dd_Like(), new Model.Dd_Like(), "Like"); }
        [Fact] public void Link() { RoundTrip(new BLL.Dd_Link(), new Model.Dd_Link(), "Link"); }
        /// <summary>
        /// The database sets Music_Guid, so the first comparison skips it.
        /// </summary>
        [Fact] public void Music() { RoundTrip(new BLL.Dd_Music(), new Model.Dd_Music(), "Music", "Music_Guid"); }
        [Fact] public void Picture() { RoundTrip(new BLL.Dd_Picture(), new Model.Dd_Picture(), "Picture"); }
        [Fact] public void Reply() { RoundTrip(new BLL.Dd_Reply(), new Model.Dd_Reply(), "Reply"); }
        [Fact] public void Reprint() { RoundTrip(new BLL.Dd_Reprint(), new Model.Dd_Reprint(), "Reprint"); }
        [Fact] public void Suggest() { RoundTrip(new BLL.Dd_Suggest(), new Model.Dd_Suggest(), "Suggest"); }
        [Fact] public void Text() { RoundTrip(new BLL.Dd_Text(), new Model.Dd_Text(), "Text"); }
        [Fact] public void User() { RoundTrip(new BLL.Dd_User(), new Model.Dd_User(), "User"); }
        [Fact] public void Video() { RoundTrip(new BLL.Dd_Video(), new Model.Dd_Video(), "Video"); }

        [Fact]
        public void GetModelByCache_reads_the_record_once_and_then_from_the_cache()
        {
            // In the ASP.NET host, where the cache and the ModelCache setting of Web.config live.
            Assert.Equal("Content1|True|True", Browser.Site.Run(ReadByCache, null));
        }

        /// <summary>
        /// Adds a Suggest row, reads it through the cache, deletes it and then reads it again. A
        /// result of "Content1|True|True" means the content is Fill's round-1 value, the second
        /// read gives back the same object even though the row is gone, and an id that never
        /// existed gives null.
        /// </summary>
        private static object ReadByCache(string unused)
        {
            BLL.Dd_Suggest bll = new BLL.Dd_Suggest();
            int id = bll.Add(Fill(new Model.Dd_Suggest(), "Suggest", 1));
            Model.Dd_Suggest first = bll.GetModelByCache(id);
            // The row is deleted before the second read, so only the cache can still return it.
            bll.Delete(id);
            // ReferenceEquals is true only if the same object instance comes back, not a copy read
            // again from the database.
            return first.Suggest_Content + "|" + ReferenceEquals(first, bll.GetModelByCache(id)) + "|" + (bll.GetModelByCache(-id) == null);
        }

        /// <summary>
        /// Add, Exists, GetModel, Update, GetList (all, top and order), GetModelList, GetAllList,
        /// GetMaxId, Delete and DeleteList of one entity; the DB sets the columns named in setByDb.
        /// </summary>
        private static void RoundTrip(dynamic bll, object model, string prefix, params string[] setByDb)
        {
            // The cast to dynamic lets the runtime pick the Add overload for the BLL's own model
            // type.
            int id = bll.Add((dynamic)Fill(model, prefix, 1));
            Assert.True(id > 0);
            Assert.True(bll.Exists(id));
            object read = bll.GetModel(id);
            Same(model, read, prefix, setByDb);

            // Round 2 changes every non-key column, so Update is checked on all of them; the read
            // object already holds the columns the database set.
            Fill(read, prefix, 2);
            Assert.True(bll.Update((dynamic)read));
            Same(read, bll.GetModel(id), prefix);

            // The model still holds its round-1 values, because Fill changed read and not model,
            // so this adds a second, distinct row.
            int second = bll.Add((dynamic)model);
            string both = prefix + "_ID in (" + id + "," + second + ")";
            // Top 1 ordered by key descending must give the higher key, which is the second row.
            DataSet top = bll.GetList(1, both, prefix + "_ID desc");
            Assert.Equal(second, Convert.ToInt32(Assert.Single(top.Tables[0].Rows.Cast<DataRow>())[prefix + "_ID"]));
            Assert.Equal(2, ((DataSet)bll.GetList(both)).Tables[0].Rows.Count);
            IList list = bll.GetModelList(prefix + "_ID=" + id);
            Same(read, Assert.Single(list.Cast<object>()), prefix);
            Assert.True(((DataSet)bll.GetAllList()).Tables[0].Rows.Count >= 2);
            // GetMaxId gives the largest key plus one, so with second as the newest row it equals
            // second + 1.
            Assert.Equal(second + 1, (int)bll.GetMaxId());

            // DeleteList takes key text; "x" must give false, while further down the second row's
            // key text deletes it.
            Assert.False(bll.DeleteList("x"));
            Assert.True(bll.Delete(id));
            Assert.Null(bll.GetModel(id));
            Assert.True(bll.DeleteList(second.ToString()));
            Assert.False(bll.Exists(second));
        }

        /// <summary>Gives every column but the key a value made from its name and the round.</summary>
        private static T Fill<T>(T model, string prefix, int round)
        {
            foreach (PropertyInfo p in model.GetType().GetProperties())
            {
                // Nullable types are reduced to their underlying type, so int? is filled like int.
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // The key is skipped, because the database assigns it.
                if (p.Name == prefix + "_ID") continue;
                // The text after the first '_' plus the round, so Suggest_Content becomes
                // "Content1" in round 1. Ints get the name length times 10 plus the round, bools
                // are true only in round 1, DateTimes take the round as the day, and any other
                // type throws with the property name.
                if (type == typeof(string)) p.SetValue(model, p.Name.Substring(p.Name.IndexOf('_') + 1) + round);
                else if (type == typeof(int)) p.SetValue(model, p.Name.Length * 10 + round);
                else if (type == typeof(bool)) p.SetValue(model, round == 1);
                else if (type == typeof(DateTime)) p.SetValue(model, new DateTime(2024, 3, round, 10, 20, 30));
                else throw new NotSupportedException(p.Name);
            }
            return model;
        }

        private static void Same(object expected, object actual, string prefix, params string[] skip)
        {
            foreach (PropertyInfo p in expected.GetType().GetProperties())
            {
                // Skips the key and every name in skip.
                if (p.Name == prefix + "_ID" || Array.IndexOf(skip, p.Name) >= 0) continue;
                // Object.Equals compares boxed values and nulls; the message names the property
                // and shows the actual value.
                Assert.True(Equals(p.GetValue(expected), p.GetValue(actual)), p.Name + ": " + p.GetValue(actual));
            }
        }
    }
}
