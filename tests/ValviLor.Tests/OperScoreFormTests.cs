/*
 * Checks OperScoreForm's result rows, its weighted score labels and the lost-point report it
 * sends, plus the three scorers MainForm exposes. PublicCls flags such as PubOperID, UKETemp,
 * PubSubID and Bool_XZZT select which paper and which layout the form shows. PublicCls.client
 * reaches the server to read back the lost-point count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValviLor.Tests
{
    public class OperScoreFormTests
    {
        /// <summary>
        /// One string array per result row, holding the text of every column.
        /// </summary>
        private static string[][] Rows(OperScoreForm form)
        {
            return Ui.Get<ListView>(form, "ResultlistView").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        /// <summary>Lost points the stand-in holds for this exam, counting one more sent now.</summary>
        private static string LostPointsWithOneMore(string exam)
        {
            return PublicCls.client.Delete("p_examNO=" + exam, "score/delete_oper_score_min_info");
        }

        [Fact]
        public void ScoreWindowListsResultRowsAndWeightedTotalsAndSendsLostPoint()
        {
            using (MainForm main = Ui.StartMain())
            {
                PublicCls.PubOperID = 1;
                // A fresh GUID as exam ID keeps the lost-point count for this test apart from
                // other runs.
                PublicCls.TestID = Guid.NewGuid().ToString();
                using (OperScoreForm form = new OperScoreForm(main))
                {
                    form.Show();
                    Assert.Equal(new[]
                    {
                        new[] { "欠缺表面", "1", "6", "不带方向寻的器搜索" },
                        new[] { "得分", "1", "6", "搜索局势增益" },
                        new[] { "操作时间(s)", "1", "0", "搜索杂波抑制" },
                        new[] { "评论", "1", "12", "搜索测角精度" },
                    }, Rows(form));
                    // labScore shows 6 while the third column lists 6, 6, 0 and 12, so the score
                    // is not a plain sum of the rows.
                    Assert.Equal("6", Ui.Get<Label>(form, "labScore").Text);
                    Assert.Equal("试卷统分总分：6", Ui.Get<Label>(form, "label1").Text);
                }
                // Checked after the form is disposed: 2 means the form sent exactly one lost
                // point, and this query added the other.
                Assert.Equal("2", LostPointsWithOneMore(PublicCls.TestID));
            }
        }

        [Fact]
        public void SingleTopicAndZTModesCountEachPointOnceInItsCategoryRow()
        {
            using (MainForm main = Ui.StartMain())
            {
                // UKETemp with PubSubID 0 narrows the form to a single category row.
                PublicCls.UKETemp = true;
                PublicCls.PubSubID = 0;
                PublicCls.PubOperID = 1;
                try
                {
                    using (OperScoreForm form = new OperScoreForm(main))
                    {
                        form.Show();
                        Assert.Equal(new[] { new[] { "0", "1", "6", "不带方向寻的器搜索" } }, Rows(form));
                        Assert.False(Ui.Get<PictureBox>(form, "Topoic1picture").Visible);
                        // the last category: one point of 10 and two lost ones
                        Assert.Equal("6", Ui.Get<Label>(form, "labScore").Text);
                    }

                    PublicCls.UKETemp = false;
                    // Bool_XZZT brings back every category row, with each point counted once in
                    // its own row.
                    PublicCls.Bool_XZZT = true;
                    using (OperScoreForm form = new OperScoreForm(main))
                    {
                        form.Show();
                        Assert.Equal(new[] { "6", "6", "0", "12" }, Rows(form).Select(r => r[2]));
                    }
                }
                finally
                {
                    // The flags are static and shared with other tests, so they are reset even
                    // when an assertion fails.
                    PublicCls.UKETemp = false;
                    PublicCls.Bool_XZZT = false;
                }
            }
        }

        [Fact]
        public void ScorersGradeRightAndWrongAnswers()
        {
            using (MainForm main = new MainForm())
            {
                int total = 0;
                // A passing code check adds its 10 points to total.
                Assert.True(main.ScoreCptCode("1", 10, "print hello", "print", ref total));
                Assert.False(main.ScoreCptCode("2", 10, "break", "return", ref total));
                // After the failed check, PubCXSJScore is expected to be 0.
                Assert.Equal(0, PublicCls.PubCXSJScore);
                // The key total occurs inside the answer sum total.
                Assert.True(main.ScoreFillResultNew("3", "total", 5, "", "", ref total, "sum total"));
                // An empty answer fails even though both other arguments name the key.
                Assert.False(main.ScoreFillResultNew("4", "total", 5, "total", "total", ref total, ""));
                Assert.True(main.ScoreGame("5", 20, "win", "win", ref total));
                Assert.False(main.ScoreGame("6", 20, "lose", "win", ref total));
                // 10 + 5 + 20: only the three passing calls add to the total.
                Assert.Equal(35, total);
            }
        }
    }
}
