/*
 * Mines frequent itemsets from a labeled transaction file once for each minimum-support fraction
 * typed by the user, then writes whichever result files are ticked. For each threshold,
 * btMining_Click builds one Node per distinct item holding per-label lists of row indices. It
 * keeps the nodes whose total row count reaches the absolute threshold, then depth-first joins
 * sibling nodes by intersecting their row lists, appending every frequent result to the shared FIs
 * list. Ids come from the shared counter nNode, so nNode, nPerm and FIs are reset before each
 * threshold. The writers run after mining because they refer to itemsets only by those ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace FIM
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }


        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Merge-style intersection of two ascending row-index lists, returning a new ascending
        /// list of the common rows. Inputs stay ascending because rows are added in increasing iRow
        /// order and each intersection keeps that order. Example: a1 = [0,2,5], a2 = [2,3,5] gives
        /// [2,5].
        /// </summary>
        private List<int> intersectTidsets(List<int> a1, List<int> a2)
        {
            List<int> res = new List<int>();
            // An empty side means an empty result; this early exit also keeps a1[a1.Count - 1]
            // below from indexing an empty list.
            if (a1.Count == 0 || a2.Count == 0)
            {
                return res;
            }
            int i = 0, j = 0;
            // Temporarily appends a sentinel larger than every a1 value, so j can advance at most
            // onto the sentinel and a2[j] never runs past the end while a1 is still being scanned.
            a2.Add(a1[a1.Count - 1] + 1);
            while (i < a1.Count)
            {
                if (a1[i] < a2[j]) { i++; }
                else if (a1[i] > a2[j]) { j++; }
                else
                {
                    res.Add(a1[i++]);
                    j++;
                }
            }
            // Removes the sentinel again; a2 is a node's own tidset that is intersected with other
            // lists later, so leaving it in place would add a row index that does not exist in the
            // data.
            a2.RemoveAt(a2.Count - 1);

            return res;
        }

        /// <summary>
        /// Builds the joined itemset by copying a1 and adding only a2's last item. This is enough
        /// because the two joined nodes always share every item but the last: both are single items
        /// at level one, or both were built from the same node1 in findFrequentkItems. Example:
        /// [a,b] and [a,c] give [a,b,c].
        /// </summary>
        private List<string> unionItemsets(List<string> a1, List<string> a2)
        {
            List<string> res = new List<string>(a1);
            res.Add(a2[a2.Count - 1]);
            return res;
        }

        /// <summary>
        /// Scans every row once and groups row indices by item, filing each row under its own
        /// label. The result is rebuilt for each threshold because findFrequent1Items adds to each
        /// node's sup, and reused nodes would start from an old count.
        /// </summary>
        private Dictionary<string, Node> findSingletonCandidates(Dataset dt_data)
        {
            Dictionary<string, Node> SC = new Dictionary<string, Node>();
            for (int iRow = 0; iRow < dt_data.n_row; iRow++)
            {
                foreach (string item in dt_data.data[iRow])
                {
                    if (!SC.Keys.Contains(item))
                    {
                        Node node = new Node(dt_data.n_label);
                        node.itemset.Add(item);
                        node.tidset[dt_data.labels[iRow]].Add(iRow);
                        SC.Add(item, node);
                    }
                    else
                    {
                        SC[item].tidset[dt_data.labels[iRow]].Add(iRow);
                    }
                }
            }
            return SC;
        }
        /// <summary>
        /// minSup here is an absolute row count, not a fraction. sup is the sum of the per-label
        /// list sizes, so it counts every row containing the item. Survivors get consecutive ids
        /// from nNode in the order SC's values arrive.
        /// </summary>
        private List<Node> findFrequent1Items(List<Node> SC, int n_label, double minSup)
        {
            List<Node> f1 = new List<Node>();
            foreach (Node node in SC)
            {
                //0: positive, 1: negative
                for (int i = 0; i < n_label; i++)
                {
                    node.sup += node.tidset[i].Count;
                }
                if (node.sup >= minSup)
                {
                    node.id = nNode;
                    nNode++;
                    f1.Add(node);
                }
            }
            return f1;
        }
        /// <summary>
        /// Next id to hand out; ids start at 1, so after mining nNode - 1 is the number of ids
        /// issued.
        /// </summary>
        int nNode = 1;
        int nPerm = 0;
        /// <summary>
        /// Depth limit checked against level in findFrequentkItems; int.MaxValue puts no practical
        /// bound on itemset length.
        /// </summary>
        int maxLen = int.MaxValue;

        List<Node> FIs = new List<Node>();
        /// <summary>
        /// For each node1 in Lr, joins it with every later node2 in Lr, keeping joins whose row
        /// count reaches minSup, then recurses on that batch so longer itemsets extend the same
        /// prefix. Example with minSup 2: a = {0,1,2}, b = {0,2}, c = {1} gives ab = {0,2}, kept;
        /// ac = {1} and bc = {} are dropped.
        /// </summary>
        private void findFrequentkItems(List<Node> Lr, double minSup, int n_label, Dictionary<int, int> rows_labels, int level)
        {
            if (level > maxLen)
            {
                return;
            }
            int n = Lr.Count;
            for (int i = 0; i < n - 1; i++)
            {
                Node node1 = Lr[i];
                List<Node> Ltemp = new List<Node>();
                for (int j = i + 1; j < n; j++)
                {
                    Node node2 = Lr[j];
                    Node node = new Node(n_label);
                    for (int ilabel = 0; ilabel < n_label; ilabel++)
                    {
                        // Intersects label by label; a row appears only in its own label's list,
                        // so the per-label sizes add up to the combined support.
                        node.tidset[ilabel] = intersectTidsets(node1.tidset[ilabel], node2.tidset[ilabel]);
                        node.sup += node.tidset[ilabel].Count;
                    }
                    if (node.sup >= minSup)
                    {
                        node.id = nNode;
                        nNode++;

                        // The itemset is built only after the support test, so rejected joins
                        // never copy items.
                        node.itemset = unionItemsets(node1.itemset, node2.itemset);
                        Ltemp.Add(node);
                        
                        // Every frequent itemset of length two or more is added here, after the
                        // single items that btMining_Click placed first in FIs.
                        FIs.Add(node);
                    }
                }
                if (Ltemp.Count > 0)
                {
                    // Ltemp holds only nodes sharing node1's itemset as a prefix, which is what
                    // unionItemsets relies on at the next level.
                    findFrequentkItems(Ltemp, minSup, n_label, rows_labels, ++level);
                }
            }
        }
        /// <summary>
        /// Rearranges elements in place into the next lexicographic order and returns false. It
        /// returns true, leaving the array unchanged, when it is already in descending (last)
        /// order. Example: [a,c,b] finds pivot a, swaps in b (the smallest larger value to its
        /// right) to give [b,c,a], then reverses the tail to give [b,a,c].
        /// </summary>
        private bool NextPermutation<T>(T[] elements) where T : IComparable<T>
        {
            int length = elements.Length;

            bool isLastPermutation = true;
            // Scans from the right for the first place where an element is not smaller than its
            // left neighbour; the position before it is the pivot.
            for (int i = length - 1; i > 0; i--)
            {
                T temp = elements[i];
                if (temp.CompareTo(elements[i - 1]) < 0)
                {
                    continue;
                }
                isLastPermutation = false;
                var pivot = elements[i - 1];
                var swapIndex = i;
                // Among the descending tail, picks the smallest value still greater than the
                // pivot.
                for (int j = i + 1; j < length; j++)
                {
                    var swapCandidate = elements[j];
                    if (swapCandidate.CompareTo(temp) < 0 && swapCandidate.CompareTo(pivot) > 0)
                    {
                        temp = swapCandidate;
                        swapIndex = j;
                    }
                }
                elements[swapIndex] = pivot;
                elements[i - 1] = temp;
                // The tail after the swap stays descending, so reversing it yields the smallest
                // ordering of that tail.
                for (int l = length - 1; l > i; l--, i++)
                {
                    var tmp = elements[l];
                    elements[l] = elements[i];
                    elements[i] = tmp;
                }
                break;
            }
            return isLastPermutation;
        }

        /// <summary>
        /// Adds one new node for each permutation of the itemset's items after their current order.
        /// Each new node gets a fresh id and the same tidset array reference as the source node.
        /// nPerm counts these nodes so the FI count shown in btMining_Click can leave them out.
        /// </summary>
        private void permuateFI(Node node, int n_label)
        {
            string[] items = node.itemset.ToArray();
            while (!NextPermutation(items))
            {
                Node nodeNew = new Node(n_label);
                nodeNew.id = nNode++;
                nodeNew.tidset = node.tidset;
                FIs.Add(nodeNew);
                nPerm++;
            }
        }
        /////////////////////
        private bool checkCover(List<string> trans, List<string> itemset)
        {
            foreach (string item in itemset)
            {
                if (!trans.Contains(item))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes one CSV row per itemset with relative support sup / n_row rounded to four places
        /// in invariant culture, so the decimal mark is always a dot. Example: sup 3 of 8 rows
        /// gives 0.375.
        /// </summary>
        private void writeFIs(string file_itemset, List<Node> FIs,int n_row )
        {
            using (StreamWriter outfileItemset = new StreamWriter(file_itemset))
            {
                outfileItemset.WriteLine("id,itemset,size,supp");
                foreach (Node node in FIs)
                {
                    string itemset = String.Join(" ", node.itemset);//convert itemset to string
                    int size = node.itemset.Count;
                    double supp = Math.Round(((double)node.sup) / n_row, 4);
                    string strLine = node.id + "," + itemset + "," + size + "," + supp.ToString(CultureInfo.InvariantCulture);
                    outfileItemset.WriteLine(strLine);
                }
            }
        }
        /// <summary>
        /// For each itemset with at least n_shared_items items, lists the ids of all other itemsets
        /// sharing at least that many items. This compares every pair, so the cost grows with the
        /// square of FIs.Count. Example with 1: {a,b} links to {b,c} but not to {c}.
        /// </summary>
        private void writeSimContext(string file_similarity, List<Node> FIs, int n_shared_items)
        {
            using (StreamWriter outfileSimilarity = new StreamWriter(file_similarity))
            {
                foreach (Node node1 in FIs)
                {
                    if(node1.itemset.Count < n_shared_items)
                    {
                        continue;
                    }
                    List<string> listID = new List<string>();
                    foreach (Node node2 in FIs)
                    {
                        if(node2.id == node1.id)
                        {
                            continue;
                        }
                        // LINQ Intersect yields distinct items, so repeated items are counted
                        // once.
                        if (node2.itemset.Count >= n_shared_items & node2.itemset.Intersect(node1.itemset).ToList().Count >= n_shared_items)
                        {
                            listID.Add(node2.id.ToString());
                        }
                    }
                    // Itemsets with no neighbour get no line, so the file may cover fewer ids than
                    // FIs holds.
                    if(listID.Count > 0)
                    {
                        outfileSimilarity.WriteLine(node1.id + "\t" + String.Join(" ",listID));
                    }
                }
            }
        }
        /// <summary>
        /// Links itemsets that occur together in at least n_occurrence transactions. Example with
        /// 1: rows {0,2} and {2,5} share row 2, so the two are linked.
        /// </summary>
        private void writeCooContext(string file_occurrence, List<Node> FIs, int n_label, int n_occurrence)
        {
            // Merges the per-label row lists into tidset_all. Each row sits under only its own
            // label, so the merged list has no repeats.
            foreach (Node node1 in FIs)
            {
                node1.tidset_all = new List<int>();
                for (int i = 0; i < n_label; i++)
                {
                    node1.tidset_all.AddRange(node1.tidset[i]);
                }                
            }            

            using (StreamWriter outfileOccurrence = new StreamWriter(file_occurrence))
            {
                foreach (Node node1 in FIs)
                {
                    // sup is the itemset's total row count, so one below n_occurrence can never
                    // share that many rows with another itemset.
                    if (node1.sup < n_occurrence)
                    {
                        continue;
                    }
                    List<string> listID = new List<string>();
                    foreach (Node node2 in FIs)
                    {
                        if (node2.id == node1.id)
                        {
                            continue;
                        }
                        if (node2.sup >= n_occurrence & node2.tidset_all.Intersect(node1.tidset_all).ToList().Count >= n_occurrence)
                        {
                            listID.Add(node2.id.ToString());
                        }
                    }
                    if (listID.Count > 0)
                    {
                        outfileOccurrence.WriteLine(node1.id + "\t" + String.Join(" ", listID));
                    }
                }
            }
        }
        /// <summary>
        /// Links two itemsets when either rule holds: enough shared items, or enough shared
        /// transactions. Unlike the two writers above, no itemset is skipped up front because of
        /// its own size or support.
        /// </summary>
        private void writeLocalContext(string file_context, List<Node> FIs, int n_label, int n_shared_items, int n_occurrence)
        {
            foreach (Node node1 in FIs)
            {
                node1.tidset_all = new List<int>();
                for (int i = 0; i < n_label; i++)
                {
                    node1.tidset_all.AddRange(node1.tidset[i]);
                }
            }

            using (StreamWriter outfileContext = new StreamWriter(file_context))
            {
                foreach (Node node1 in FIs)
                {                    
                    List<string> listID = new List<string>();
                    foreach (Node node2 in FIs)
                    {
                        if (node2.id == node1.id)
                        {
                            continue;
                        }
                        List<string> intersect_items = node2.itemset.Intersect(node1.itemset).ToList();
                        List<int> intersect_occurrence = node2.tidset_all.Intersect(node1.tidset_all).ToList();
                        if (intersect_items.Count >= n_shared_items | intersect_occurrence.Count >= n_occurrence)
                        {
                            listID.Add(node2.id.ToString());
                        }
                    }
                    if (listID.Count > 0)
                    {
                        outfileContext.WriteLine(node1.id + "\t" + String.Join(" ", listID));
                    }
                }
            }
        }
        /// <summary>
        /// Writes one line per transaction: its label text, a tab, then the ids of every itemset
        /// the row contains, in FIs order. A row containing no itemset still gets a line with just
        /// its label.
        /// </summary>
        private void writeTransFIs(string file_trans, List<Node> FIs, Dataset dt_data)
        {
            using (StreamWriter outfile = new StreamWriter(file_trans))
            {
                for (int iRow = 0; iRow < dt_data.n_row; iRow++)
                {
                    int label = dt_data.labels[iRow];
                    List<string> fv = new List<string>();
                    foreach (Node node in FIs)
                    {
                        // Only the row's own label list is searched, since a row index is never
                        // stored under another label.
                        if (node.tidset[label].Contains(iRow))
                        {
                            fv.Add(node.id.ToString());
                        }
                    }
                    // Reverse lookup from the numeric label back to its text; it takes the first
                    // key mapped to that value.
                    string strLabel = dt_data.dict_label.FirstOrDefault(x => x.Value == label).Key;
                    outfile.WriteLine(strLabel + "\t" + String.Join(" ", fv));
                }
            }
        }
        /// <summary>
        /// Same layout as writeTransFIs, but each line begins with the row's raw items, followed by
        /// the ids of the itemsets it contains.
        /// </summary>
        private void writeItemsFIs(string file_trans, List<Node> FIs, Dataset dt_data)
        {
            using (StreamWriter outfile = new StreamWriter(file_trans))
            {
                for (int iRow = 0; iRow < dt_data.n_row; iRow++)
                {
                    int label = dt_data.labels[iRow];
                    List<string> fv = new List<string>();
                    fv.AddRange(dt_data.data[iRow]);
                    foreach (Node node in FIs)
                    {
                        if (node.tidset[label].Contains(iRow))
                        {
                            fv.Add(node.id.ToString());
                        }
                    }
                    string strLabel = dt_data.dict_label.FirstOrDefault(x => x.Value == label).Key;
                    outfile.WriteLine(strLabel + "\t" + String.Join(" ", fv));
                }
            }
        }
        /// <summary>
        /// Writes two dense vectors per transaction, each with one slot per itemset in FIs order.
        /// The first marks contained itemsets with 1. The second puts the itemset's relative
        /// support, rounded to two places, in those slots. Unfilled slots stay 0.
        /// </summary>
        private void writeTransFV(string file_fv_bin, string file_fv_sup, List<Node> FIs, Dataset dt_data)
        {
            //Feature vectors by items = 1 if exist and 0 if not
            using (StreamWriter outfile = new StreamWriter(file_fv_bin))
            {
                for (int iRow = 0; iRow < dt_data.n_row; iRow++)
                {
                    int label = dt_data.labels[iRow];
                    double[] fv = new double[FIs.Count];
                    for (int iFI = 0; iFI < FIs.Count; iFI++)
                    {
                        Node node = FIs[iFI];
                        if (node.tidset[label].Contains(iRow))
                        {
                            fv[iFI] = 1;
                        }
                    }
                    string strLabel = dt_data.dict_label.FirstOrDefault(x => x.Value == label).Key;
                    // Default string conversion of these doubles prints only 1 and 0, so culture
                    // does not change the output.
                    outfile.WriteLine(strLabel + "\t" + String.Join(" ", fv));
                }
            }
            //Feature vectors by supports.  Nghĩa là nếu 1 FI tồn tại trong transactions thì chuyển nó thành số 0.xx giá trị vector của FI tức là vector của transaction chứa FI
            using (StreamWriter outfile = new StreamWriter(file_fv_sup))
            {
                for (int iRow = 0; iRow < dt_data.n_row; iRow++)
                {
                    int label = dt_data.labels[iRow];
                    double[] fv = new double[FIs.Count];
                    for (int iFI = 0; iFI < FIs.Count; iFI++)
                    {
                        Node node = FIs[iFI];
                        if (node.tidset[label].Contains(iRow))
                        {
                            //attributes with type int islonger used. Instead, double is used
                            fv[iFI] = Math.Round(((double)node.sup) / dt_data.n_row, 2);
                        }
                    }
                    string strLabel = dt_data.dict_label.FirstOrDefault(x => x.Value == label).Key;
                    // Invariant culture keeps a dot as the decimal mark, so the spaces between
                    // values stay the only separators.
                    outfile.WriteLine(strLabel + "\t" + String.Join(" ", fv.Select(v => v.ToString(CultureInfo.InvariantCulture))));
                }
            }
        }
        /////////////////////
        private void btMining_Click(object sender, EventArgs e)
        {
            // The data file is expected at data path + name + "\\" + name + ".txt", and its fields
            // are split on single spaces.
            string dataname = cbDataName.Text.Trim();
            string datapath_ = cbDataPath.Text.Trim() + dataname;
            string embedpath_ = cbEmbedPath.Text.Trim();
            // Thresholds are whitespace-separated fractions parsed with the current culture; one
            // unparseable token throws before any mining starts.
            double[] mins = txtMinSup.Text.Trim().Split().Select(double.Parse).ToArray();
            string filename_data = datapath_ + "\\" + dataname + ".txt";
            Dataset dt_data = new Dataset();
            dt_data.loadData(filename_data, ' ');

            //form the results
            double[] label_dist = new double[dt_data.n_label];
            for (int iLabel = 0; iLabel < dt_data.n_label; iLabel++)
            {
                // Share of rows per label as a percentage with two decimals; for example 30 of 120
                // rows gives 25.
                label_dist[iLabel] = ((double)dt_data.rows_labels[iLabel]) / dt_data.n_row;
                label_dist[iLabel] = Math.Round(label_dist[iLabel] * 100, 2);    
            }
            TreeNode treeNode = treeResult.Nodes.Add(dataname + ": " + "trans=" + dt_data.n_row + ", items=" + dt_data.items.Count + ", avg length=" + dt_data.avg_len + ", labels=" + dt_data.n_label + ", label dist.=" + String.Join("&", label_dist));

            // The timer covers mining and file writing for every threshold together.
            var stopWatch = Stopwatch.StartNew();
            foreach (double minsup in mins)
            {
                // Resets shared state so each threshold numbers its itemsets from 1 and collects a
                // fresh list.
                nNode = 1;
                nPerm = 0;
                FIs = new List<Node>();

                // Converts the fraction into a row count; for example 0.3 on 200 rows needs
                // support of at least 60.
                double minsup_ = minsup * dt_data.n_row;
                Dictionary<string, Node> SC = findSingletonCandidates(dt_data);


                List<Node> f1 = findFrequent1Items(SC.Values.ToList(), dt_data.n_label, minsup_);

                // FIs and f1 are now the same list, so the recursive mining appends longer
                // itemsets after the single items.
                FIs = f1;
                // Lr is a separate copy, so the list the recursion starts from holds only the
                // single items while FIs grows.
                List<Node> Lr = new List<Node>(f1);
                findFrequentkItems(Lr, minsup_, dt_data.n_label, dt_data.rows_labels, 2);
                // Ids start at 1, so nNode - 1 is the number issued; permuted copies are
                // subtracted.
                treeNode.Nodes.Add("minSup: " + minsup + ", FIs: " + (nNode - 1 - nPerm));

                //write file consists of generated FIs
                if (chkWriteFIs.Checked & FIs.Count > 0)
                {
                    // minsup goes into the file name through its default formatting, so each
                    // threshold writes its own set of files.
                    string file_itemset = embedpath_ + "\\" + dataname + "_fis_" + minsup +".txt";
                    writeFIs(file_itemset, FIs, dt_data.n_row);
                }

                /*such context has variant form:
                 * itemset1 -> itemset2: having more or less numbers of shared items
                 * itemset1 <-> itemset2: having occurred together in many number of transactions
                 * itemset1 -> itemset1: many shared-items or many-coocurrence
                 */
                int n_shared_items = 1;//the number of shared items between input node with other nodes. Could be a global setting
                // With both settings at 1, any shared item or any shared transaction is enough to
                // link two itemsets.
                int n_occurrence = 1;//the number of occurrrence of input node and other nodes.Could be a global setting
                //write file contains a set of local feature vectors (lowlevel)
                if (chkWriteSimilarity.Checked & FIs.Count > 0)
                {
                    string file_similarity = embedpath_ + "\\" + dataname + "_similar_fis_" + minsup + ".txt";
                    writeSimContext(file_similarity, FIs, n_shared_items);
                }
                if (chkWriteCooccurrence.Checked & FIs.Count > 0)
                {
                    string file_occurrence = embedpath_ + "\\" + dataname + "_occurring_fis_" + minsup + ".txt";
                    writeCooContext(file_occurrence, FIs, dt_data.n_label, n_occurrence);
                }
                if (chkWriteLocalContext.Checked & FIs.Count > 0)
                {
                    string file_context = embedpath_ + "\\" + dataname + "_context_fis_" + minsup + ".txt";
                    writeLocalContext(file_context, FIs, dt_data.n_label, n_shared_items, n_occurrence);
                }

                //write file contains a set of global feature vectors
                if (chkWriteTrans.Checked & FIs.Count > 0)
                {
                    string file_trans = embedpath_ + "\\" + dataname + "_trans_fis_" + minsup + ".txt";
                    writeTransFIs(file_trans, FIs, dt_data);//don't require minSupp
                }
                if (chkWriteItemFIs.Checked & FIs.Count > 0)
                {
                    string file_trans = embedpath_ + "\\" + dataname + "_items_fis_" + minsup + ".txt";
                    writeItemsFIs(file_trans, FIs, dt_data);//don't require minSupp
                }
                if (chkWriteFV.Checked & FIs.Count > 0)
                {
                    string file_fv_bin = embedpath_ + "\\" + dataname + "_fv_bin_fis_" + minsup + ".txt";
                    string file_fv_sup = embedpath_ + "\\" + dataname + "_fv_sup_fis_" + minsup + ".txt";
                    writeTransFV(file_fv_bin, file_fv_sup, FIs, dt_data);
                }
            }

            stopWatch.Stop();
            // Milliseconds divided by 1000.0 gives seconds with a fractional part.
            treeNode.Nodes.Add("Time: " + stopWatch.ElapsedMilliseconds/1000.0 + " (s)");
            MessageBox.Show("Finish!");
        }
    }

    /// <summary>
    /// One itemset with its row indices split by label. tidset[k] holds the ascending indices of
    /// rows with label k that contain every item of the set. sup is the total of those list sizes.
    /// id stays -1 until the node passes the support test, and tidset_all is filled only by the
    /// context writers.
    /// </summary>
    internal class Node
    {
        public int id { get; set; }
        public List<string> itemset { get; set; }
        public List<int>[] tidset { get; set; }
        public List<int> tidset_all { get; set; }
        public int sup { get; set; }
        /// <summary>
        /// Creates one empty row list per label, so code can index any label without null checks.
        /// </summary>
        public Node(int n_labels)
        {
            id = -1;
            itemset = new List<string>();
            tidset = new List<int>[n_labels];
            for (int iLabel = 0; iLabel < n_labels; iLabel++)
            {
                tidset[iLabel] = new List<int>();
            }
            tidset_all = new List<int>();
            sup = 0;
        }
    }
}
