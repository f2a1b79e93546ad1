/*
 * These tests drive the main form the way a user would, reaching its private controls through
 * reflection, and check what it shows and writes. The constructor writes a five-row toy file into
 * a fresh temporary folder, creates an empty embedding folder and shows the form, and Dispose
 * deletes the whole folder. Mine fills in the form's fields, ticks only the chosen write boxes and
 * presses Mining. It then returns the newest root node of the result tree. The tests compare that
 * node's text, or the files left in the embedding folder, with exact expected values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FIM.Tests
{
    /// <summary>
    /// Drives the main form as a user would: fills its fields, ticks boxes and presses Mining.
    /// </summary>
    public class FrmMainTests : IDisposable
    {
        // Blank line and double space: loadData must skip empty tokens and lines.
        const string Data = "pos a b c\npos a  b\nneg a c d\nneg b c\npos a b c d\n\n";
        /// <summary>
        /// A new GUID per test instance gives each test its own folder, so no test sees another
        /// test's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "fim-" + Guid.NewGuid().ToString("N"));
        readonly string embed;
        readonly frmMain form = new frmMain();

        public FrmMainTests()
        {
            // The invariant culture makes "0.4" parse as a decimal and fixes the format of the
            // expected numbers; the comma-culture test overrides it.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            embed = Path.Combine(dir, "emb");
            Directory.CreateDirectory(Path.Combine(dir, "toy"));
            Directory.CreateDirectory(embed);
            File.WriteAllText(Path.Combine(dir, "toy", "toy.txt"), Data);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        TreeNode Mine(string minSups, params string[] boxes)
        {
            Field<ComboBox>("cbDataPath").Text = dir + "/";
            Field<ComboBox>("cbDataName").Text = "toy";
            Field<ComboBox>("cbEmbedPath").Text = embed;
            Field<TextBox>("txtMinSup").Text = minSups;
            // Every chkWrite box is set, not just the named ones, so a box left ticked by an
            // earlier run is cleared.
            foreach (FieldInfo f in typeof(frmMain).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name.StartsWith("chkWrite")))
            {
                ((CheckBox)f.GetValue(form)).Checked = boxes.Contains(f.Name);
            }
            // Closes the "Finish!" box once it is up.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The timer ticks while the modal box holds the UI thread, and closes every open
                // form except the main one; without it PerformClick would not return.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        open.Close();
                    }
                };
                timer.Start();
                Field<Button>("btMining").PerformClick();
            }
            // Each mining run adds a new root node, so the last one belongs to this call.
            return Field<TreeView>("treeResult").Nodes.Cast<TreeNode>().Last();
        }

        [Fact]
        public void MiningShowsTheDatasetAndTheFICountOfEachMinSup()
        {
            Assert.Equal("Frequent Itemset Mining (FIM) for Trans", form.Text);
            TreeNode node = Mine("0.4 0.6");
            // Five rows remain after the blank line is skipped. Their lengths 3+2+3+2+4 give 14/5
            // = 2.8, and 3 pos rows out of 5 give 60&40.
            Assert.Equal("toy: trans=5, items=4, avg length=2.8, labels=2, label dist.=60&40", node.Text);
            // A minSup of 0.4 means at least 2 of 5 rows, which gives the 11 itemsets listed
            // below. A minSup of 0.6 means at least 3 rows, leaving a, b, c, ab, ac and bc, which
            // is 6.
            Assert.Equal(new[] { "minSup: 0.4, FIs: 11", "minSup: 0.6, FIs: 6" }, node.Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text));
            Assert.StartsWith("Time: ", node.Nodes[2].Text);
        }

        [Theory]
        [InlineData("chkWriteFIs", "fis", "id,itemset,size,supp\n1,a,1,0.8\n2,b,1,0.8\n3,c,1,0.8\n4,d,1,0.4\n5,a b,2,0.6\n6,a c,2,0.6\n7,a d,2,0.4\n8,a b c,3,0.4\n9,a c d,3,0.4\n10,b c,2,0.6\n11,c d,2,0.4\n")]
        [InlineData("chkWriteTrans", "trans_fis", "pos\t1 2 3 5 6 8 10\npos\t1 2 5\nneg\t1 3 4 6 7 9 11\nneg\t2 3 10\npos\t1 2 3 4 5 6 7 8 9 10 11\n")]
        [InlineData("chkWriteItemFIs", "items_fis", "pos\ta b c 1 2 3 5 6 8 10\npos\ta b 1 2 5\nneg\ta c d 1 3 4 6 7 9 11\nneg\tb c 2 3 10\npos\ta b c d 1 2 3 4 5 6 7 8 9 10 11\n")]
        [InlineData("chkWriteFV", "fv_bin_fis", "pos\t1 1 1 0 1 1 0 1 0 1 0\npos\t1 1 0 0 1 0 0 0 0 0 0\nneg\t1 0 1 1 0 1 1 0 1 0 1\nneg\t0 1 1 0 0 0 0 0 0 1 0\npos\t1 1 1 1 1 1 1 1 1 1 1\n",
            "fv_sup_fis", "pos\t0.8 0.8 0.8 0 0.6 0.6 0 0.4 0 0.6 0\npos\t0.8 0.8 0 0 0.6 0 0 0 0 0 0\nneg\t0.8 0 0.8 0.4 0 0.6 0.4 0 0.4 0 0.4\nneg\t0 0.8 0.8 0 0 0 0 0 0 0.6 0\npos\t0.8 0.8 0.8 0.4 0.6 0.6 0.4 0.4 0.4 0.6 0.4\n")]
        [InlineData("chkWriteSimilarity", "similar_fis", "1\t5 6 7 8 9\n2\t5 8 10\n3\t6 8 9 10 11\n4\t7 9 11\n5\t1 2 6 7 8 9 10\n6\t1 3 5 7 8 9 10 11\n7\t1 4 5 6 8 9 11\n8\t1 2 3 5 6 7 9 10 11\n9\t1 3 4 5 6 7 8 10 11\n10\t2 3 5 6 8 9 11\n11\t3 4 6 7 8 9 10\n")]
        [InlineData("chkWriteCooccurrence", "occurring_fis", null)]
        [InlineData("chkWriteLocalContext", "context_fis", null)]
        public void EachBoxWritesItsFile(string box, params string[] suffixesAndContents)
        {
            Mine("0.4", box);
            // Suffixes sit at even indices and contents at odd ones, so chkWriteFV expects two
            // files, for example "toy_fv_bin_fis_0.4.txt".
            string[] names = Enumerable.Range(0, suffixesAndContents.Length / 2).Select(i => "toy_" + suffixesAndContents[2 * i] + "_0.4.txt").ToArray();
            Assert.Equal(names.OrderBy(n => n), Directory.GetFiles(embed).Select(Path.GetFileName).OrderBy(n => n));
            for (int i = 0; i < names.Length; i++)
            {
                // Every pair of FIs shares the row "a b c d", so each neighbour list holds all other FIs.
                string content = suffixesAndContents[2 * i + 1] ?? string.Concat(Enumerable.Range(1, 11).Select(id => id + "\t" + string.Join(" ", Enumerable.Range(1, 11).Where(o => o != id)) + "\n"));
                // The form writes Environment.NewLine, so the expected "\n" is converted before
                // comparing.
                Assert.Equal(content.Replace("\n", Environment.NewLine), File.ReadAllText(Path.Combine(embed, names[i])));
            }
        }

        [Fact]
        public void SupportsAreWrittenWithAPointUnderACommaCulture()
        {
            // Under de-DE the comma is the decimal mark. The minSup is typed as "0,4" and appears
            // that way in the file names, yet the supports must still use a point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Mine("0,4", "chkWriteFIs", "chkWriteFV");
            Assert.Equal("1,a,1,0.8", File.ReadLines(Path.Combine(embed, "toy_fis_0,4.txt")).ElementAt(1));
            Assert.Equal("pos\t0.8 0.8 0.8 0 0.6 0.6 0 0.4 0 0.6 0", File.ReadLines(Path.Combine(embed, "toy_fv_sup_fis_0,4.txt")).First());
        }

        [Fact]
        public void AMinSupWithNoFIsWritesNoFile()
        {
            // 0.9 of 5 rows needs all 5, and no item is in every row, so no FI exists and no box
            // writes a file.
            TreeNode node = Mine("0.9", "chkWriteFIs", "chkWriteTrans", "chkWriteItemFIs", "chkWriteFV", "chkWriteSimilarity", "chkWriteCooccurrence", "chkWriteLocalContext");
            Assert.Equal("minSup: 0.9, FIs: 0", node.Nodes[0].Text);
            Assert.Empty(Directory.GetFiles(embed));
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Field<Button>("btClose").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
