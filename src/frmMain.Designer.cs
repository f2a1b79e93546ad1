namespace FIM
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkWriteFIs = new System.Windows.Forms.CheckBox();
            this.btClose = new System.Windows.Forms.Button();
            this.btMining = new System.Windows.Forms.Button();
            this.treeResult = new System.Windows.Forms.TreeView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkWriteTrans = new System.Windows.Forms.CheckBox();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.chkWriteSimilarity = new System.Windows.Forms.CheckBox();
            this.chkWriteLocalContext = new System.Windows.Forms.CheckBox();
            this.chkWriteFV = new System.Windows.Forms.CheckBox();
            this.cbDataPath = new System.Windows.Forms.ComboBox();
            this.cbDataName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMinSup = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbEmbedPath = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkWriteCooccurrence = new System.Windows.Forms.CheckBox();
            this.chkWriteItemFIs = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkWriteFIs
            // 
            this.chkWriteFIs.AutoSize = true;
            this.chkWriteFIs.Location = new System.Drawing.Point(236, 74);
            this.chkWriteFIs.Name = "chkWriteFIs";
            this.chkWriteFIs.Size = new System.Drawing.Size(68, 17);
            this.chkWriteFIs.TabIndex = 31;
            this.chkWriteFIs.Text = "Write FIs";
            this.chkWriteFIs.UseVisualStyleBackColor = true;
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(130, 105);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(92, 41);
            this.btClose.TabIndex = 29;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btMining
            // 
            this.btMining.Location = new System.Drawing.Point(15, 105);
            this.btMining.Name = "btMining";
            this.btMining.Size = new System.Drawing.Size(92, 41);
            this.btMining.TabIndex = 28;
            this.btMining.Text = "Mining";
            this.btMining.UseVisualStyleBackColor = true;
            this.btMining.Click += new System.EventHandler(this.btMining_Click);
            // 
            // treeResult
            // 
            this.treeResult.Location = new System.Drawing.Point(15, 162);
            this.treeResult.Name = "treeResult";
            this.treeResult.Size = new System.Drawing.Size(635, 303);
            this.treeResult.TabIndex = 33;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkWriteTrans
            // 
            this.chkWriteTrans.AutoSize = true;
            this.chkWriteTrans.Checked = true;
            this.chkWriteTrans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWriteTrans.Location = new System.Drawing.Point(310, 74);
            this.chkWriteTrans.Name = "chkWriteTrans";
            this.chkWriteTrans.Size = new System.Drawing.Size(81, 17);
            this.chkWriteTrans.TabIndex = 35;
            this.chkWriteTrans.Text = "Write Trans";
            this.chkWriteTrans.UseVisualStyleBackColor = true;
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // chkWriteSimilarity
            // 
            this.chkWriteSimilarity.AutoSize = true;
            this.chkWriteSimilarity.Location = new System.Drawing.Point(236, 105);
            this.chkWriteSimilarity.Name = "chkWriteSimilarity";
            this.chkWriteSimilarity.Size = new System.Drawing.Size(88, 17);
            this.chkWriteSimilarity.TabIndex = 45;
            this.chkWriteSimilarity.Text = "Write Sim FIs";
            this.chkWriteSimilarity.UseVisualStyleBackColor = true;
            // 
            // chkWriteLocalContext
            // 
            this.chkWriteLocalContext.AutoSize = true;
            this.chkWriteLocalContext.Location = new System.Drawing.Point(436, 105);
            this.chkWriteLocalContext.Name = "chkWriteLocalContext";
            this.chkWriteLocalContext.Size = new System.Drawing.Size(119, 17);
            this.chkWriteLocalContext.TabIndex = 47;
            this.chkWriteLocalContext.Text = "Write Local Context";
            this.chkWriteLocalContext.UseVisualStyleBackColor = true;
            // 
            // chkWriteFV
            // 
            this.chkWriteFV.AutoSize = true;
            this.chkWriteFV.Location = new System.Drawing.Point(499, 74);
            this.chkWriteFV.Name = "chkWriteFV";
            this.chkWriteFV.Size = new System.Drawing.Size(124, 17);
            this.chkWriteFV.TabIndex = 48;
            this.chkWriteFV.Text = "Write Feature Vector";
            this.chkWriteFV.UseVisualStyleBackColor = true;
            // 
            // cbDataPath
            // 
            this.cbDataPath.FormattingEnabled = true;
            this.cbDataPath.Items.AddRange(new object[] {
            "C:\\Users\\solnoria\\Dropbox\\DeepLearning\\pattern2vec\\trans2vec\\datasets\\",
            "H:\\trans2vec\\datasets\\"});
            this.cbDataPath.Location = new System.Drawing.Point(77, 15);
            this.cbDataPath.Name = "cbDataPath";
            this.cbDataPath.Size = new System.Drawing.Size(573, 21);
            this.cbDataPath.TabIndex = 54;
            this.cbDataPath.Text = "C:\\Users\\solnoria\\Dropbox\\DeepLearning\\pattern2vec\\trans2vec\\datasets\\";
            // 
            // cbDataName
            // 
            this.cbDataName.FormattingEnabled = true;
            this.cbDataName.Items.AddRange(new object[] {
            "cancer",
            "dblp",
            "food",
            "mr",
            "snippets",
            "retail",
            "mushroom",
            "zoo",
            "congress",
            "keywords"});
            this.cbDataName.Location = new System.Drawing.Point(77, 43);
            this.cbDataName.Name = "cbDataName";
            this.cbDataName.Size = new System.Drawing.Size(145, 21);
            this.cbDataName.TabIndex = 53;
            this.cbDataName.Text = "cancer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Data name";
            // 
            // txtMinSup
            // 
            this.txtMinSup.Location = new System.Drawing.Point(282, 43);
            this.txtMinSup.Name = "txtMinSup";
            this.txtMinSup.Size = new System.Drawing.Size(368, 20);
            this.txtMinSup.TabIndex = 51;
            this.txtMinSup.Text = "0.5 0.45 0.4 0.35 0.3 0.25 0.2 0.15 0.1 0.05";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "minSup";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Data path";
            // 
            // cbEmbedPath
            // 
            this.cbEmbedPath.FormattingEnabled = true;
            this.cbEmbedPath.Items.AddRange(new object[] {
            "D:",
            "C:\\Embeddings"});
            this.cbEmbedPath.Location = new System.Drawing.Point(102, 70);
            this.cbEmbedPath.Name = "cbEmbedPath";
            this.cbEmbedPath.Size = new System.Drawing.Size(120, 21);
            this.cbEmbedPath.TabIndex = 58;
            this.cbEmbedPath.Text = "D:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 13);
            this.label9.TabIndex = 57;
            this.label9.Text = "Embedding path";
            // 
            // chkWriteCooccurrence
            // 
            this.chkWriteCooccurrence.AutoSize = true;
            this.chkWriteCooccurrence.Location = new System.Drawing.Point(335, 105);
            this.chkWriteCooccurrence.Name = "chkWriteCooccurrence";
            this.chkWriteCooccurrence.Size = new System.Drawing.Size(90, 17);
            this.chkWriteCooccurrence.TabIndex = 59;
            this.chkWriteCooccurrence.Text = "Write Coo FIs";
            this.chkWriteCooccurrence.UseVisualStyleBackColor = true;
            // 
            // chkWriteItemFIs
            // 
            this.chkWriteItemFIs.AutoSize = true;
            this.chkWriteItemFIs.Location = new System.Drawing.Point(397, 74);
            this.chkWriteItemFIs.Name = "chkWriteItemFIs";
            this.chkWriteItemFIs.Size = new System.Drawing.Size(96, 17);
            this.chkWriteItemFIs.TabIndex = 60;
            this.chkWriteItemFIs.Text = "Write Items-FIs";
            this.chkWriteItemFIs.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 476);
            this.Controls.Add(this.chkWriteItemFIs);
            this.Controls.Add(this.chkWriteCooccurrence);
            this.Controls.Add(this.cbEmbedPath);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbDataPath);
            this.Controls.Add(this.cbDataName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMinSup);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkWriteFV);
            this.Controls.Add(this.chkWriteLocalContext);
            this.Controls.Add(this.chkWriteSimilarity);
            this.Controls.Add(this.chkWriteTrans);
            this.Controls.Add(this.treeResult);
            this.Controls.Add(this.chkWriteFIs);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btMining);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Frequent Itemset Mining (FIM) for Trans";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkWriteFIs;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btMining;
        private System.Windows.Forms.TreeView treeResult;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox chkWriteTrans;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.CheckBox chkWriteSimilarity;
        private System.Windows.Forms.CheckBox chkWriteLocalContext;
        private System.Windows.Forms.CheckBox chkWriteFV;
        private System.Windows.Forms.ComboBox cbDataPath;
        private System.Windows.Forms.ComboBox cbDataName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMinSup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbEmbedPath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkWriteCooccurrence;
        private System.Windows.Forms.CheckBox chkWriteItemFIs;
    }
}
