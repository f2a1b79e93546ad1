using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FIM
{
    /// <summary>
    /// A labelled transaction file held in memory. Each line is one row: the first token is the
    /// row's label and the rest are its items. Label ids go by first appearance, from 0.
    /// </summary>
    internal class Dataset
    {
        public int n_row { get; set; }
        public int n_label { get; set; }
        public List<List<string>> data { get; set; }
        public List<int> labels { get; set; }
        public Dictionary<int, int> rows_labels { get; set; }
        public HashSet<string> items { get; set; }
        public double avg_len { get; set; }
        public Dictionary<string, int> dict_label { get; set; }
        public Dataset()
        {
            data = new List<List<string>>();
            labels = new List<int>();
            rows_labels = new Dictionary<int, int>();
            items = new HashSet<string>();
            dict_label = new Dictionary<string, int>();
        }

        /// <summary>
        /// Reads every line of the file, tokens split by sep. Lines with no token are skipped.
        /// </summary>
        public void loadData(string filename, char sep)
        {
            foreach (string line in File.ReadLines(filename))
            {
                string[] tokens = line.Split(new char[] { sep }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length == 0)
                {
                    continue;
                }
                int label;
                if (!dict_label.TryGetValue(tokens[0], out label))
                {
                    label = dict_label.Count;
                    dict_label.Add(tokens[0], label);
                    rows_labels.Add(label, 0);
                }
                rows_labels[label]++;
                labels.Add(label);
                List<string> row = tokens.Skip(1).ToList();
                items.UnionWith(row);
                data.Add(row);
            }
            n_row = data.Count;
            n_label = dict_label.Count;
            avg_len = data.Sum(row => row.Count) / (double)n_row;
        }
    }
}
