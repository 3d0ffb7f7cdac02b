namespace RaldaRen
{
    partial class Form1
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.comboBoxSearchColumn = new System.Windows.Forms.ComboBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.listBoxResults = new System.Windows.Forms.ListBox();
            this.labelLotNumber = new System.Windows.Forms.Label();
            this.textBoxLotNumber = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelMatrix = new System.Windows.Forms.Label();
            this.textBoxMatrix = new System.Windows.Forms.TextBox();
            this.labelLMKNUM = new System.Windows.Forms.Label();
            this.textBoxLMKNUM = new System.Windows.Forms.TextBox();
            this.labelReportedValue = new System.Windows.Forms.Label();
            this.textBoxReportedValue = new System.Windows.Forms.TextBox();
            this.labelReportedValue02 = new System.Windows.Forms.Label();
            this.textBoxReportedValue02 = new System.Windows.Forms.TextBox();
            this.labelReportedValue03 = new System.Windows.Forms.Label();
            this.textBoxReportedValue03 = new System.Windows.Forms.TextBox();
            this.labelReportedValue04 = new System.Windows.Forms.Label();
            this.textBoxReportedValue04 = new System.Windows.Forms.TextBox();
            this.labelPreparationDate = new System.Windows.Forms.Label();
            this.textBoxPreparationDate = new System.Windows.Forms.TextBox();
            this.labelHISPEC = new System.Windows.Forms.Label();
            this.textBoxHISPEC = new System.Windows.Forms.TextBox();
            this.labelLabSig = new System.Windows.Forms.Label();
            this.textBoxLabSig = new System.Windows.Forms.TextBox();
            this.labelUNNUM = new System.Windows.Forms.Label();
            this.textBoxUNNUM = new System.Windows.Forms.TextBox();
            this.labelLabelExpDays = new System.Windows.Forms.Label();
            this.textBoxLabelExpDays = new System.Windows.Forms.TextBox();
            this.labelExpirationDate = new System.Windows.Forms.Label();
            this.textBoxExpirationDate = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonPdf = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(12, 12);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(200, 20);
            this.textBoxSearch.TabIndex = 0;
            // 
            // comboBoxSearchColumn
            // 
            this.comboBoxSearchColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchColumn.FormattingEnabled = true;
            this.comboBoxSearchColumn.Items.AddRange(new object[] {
            "NAME",
            "LMKNUM",
            "LotNumber"});
            this.comboBoxSearchColumn.Location = new System.Drawing.Point(218, 11);
            this.comboBoxSearchColumn.Name = "comboBoxSearchColumn";
            this.comboBoxSearchColumn.Size = new System.Drawing.Size(120, 21);
            this.comboBoxSearchColumn.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(344, 10);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // listBoxResults
            // 
            this.listBoxResults.DisplayMember = "DisplayText";
            this.listBoxResults.FormattingEnabled = true;
            this.listBoxResults.Location = new System.Drawing.Point(12, 41);
            this.listBoxResults.Name = "listBoxResults";
            this.listBoxResults.Size = new System.Drawing.Size(407, 407);
            this.listBoxResults.TabIndex = 3;
            this.listBoxResults.SelectedIndexChanged += new System.EventHandler(this.listBoxResults_SelectedIndexChanged);
            // 
            // labelLotNumber
            // 
            this.labelLotNumber.AutoSize = true;
            this.labelLotNumber.Location = new System.Drawing.Point(435, 44);
            this.labelLotNumber.Name = "labelLotNumber";
            this.labelLotNumber.Size = new System.Drawing.Size(90, 13);
            this.labelLotNumber.TabIndex = 4;
            this.labelLotNumber.Text = "Lot Number";
            // 
            // textBoxLotNumber
            // 
            this.textBoxLotNumber.Location = new System.Drawing.Point(545, 41);
            this.textBoxLotNumber.Name = "textBoxLotNumber";
            this.textBoxLotNumber.Size = new System.Drawing.Size(250, 20);
            this.textBoxLotNumber.TabIndex = 5;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(435, 70);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(90, 13);
            this.labelName.TabIndex = 6;
            this.labelName.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(545, 67);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(250, 20);
            this.textBoxName.TabIndex = 7;
            // 
            // labelMatrix
            // 
            this.labelMatrix.AutoSize = true;
            this.labelMatrix.Location = new System.Drawing.Point(435, 96);
            this.labelMatrix.Name = "labelMatrix";
            this.labelMatrix.Size = new System.Drawing.Size(90, 13);
            this.labelMatrix.TabIndex = 8;
            this.labelMatrix.Text = "Matrix";
            // 
            // textBoxMatrix
            // 
            this.textBoxMatrix.Location = new System.Drawing.Point(545, 93);
            this.textBoxMatrix.Name = "textBoxMatrix";
            this.textBoxMatrix.Size = new System.Drawing.Size(250, 20);
            this.textBoxMatrix.TabIndex = 9;
            // 
            // labelLMKNUM
            // 
            this.labelLMKNUM.AutoSize = true;
            this.labelLMKNUM.Location = new System.Drawing.Point(435, 122);
            this.labelLMKNUM.Name = "labelLMKNUM";
            this.labelLMKNUM.Size = new System.Drawing.Size(90, 13);
            this.labelLMKNUM.TabIndex = 10;
            this.labelLMKNUM.Text = "LMKNUM";
            // 
            // textBoxLMKNUM
            // 
            this.textBoxLMKNUM.Location = new System.Drawing.Point(545, 119);
            this.textBoxLMKNUM.Name = "textBoxLMKNUM";
            this.textBoxLMKNUM.Size = new System.Drawing.Size(250, 20);
            this.textBoxLMKNUM.TabIndex = 11;
            // 
            // labelReportedValue
            // 
            this.labelReportedValue.AutoSize = true;
            this.labelReportedValue.Location = new System.Drawing.Point(435, 148);
            this.labelReportedValue.Name = "labelReportedValue";
            this.labelReportedValue.Size = new System.Drawing.Size(90, 13);
            this.labelReportedValue.TabIndex = 12;
            this.labelReportedValue.Text = "Reported Value";
            // 
            // textBoxReportedValue
            // 
            this.textBoxReportedValue.Location = new System.Drawing.Point(545, 145);
            this.textBoxReportedValue.Name = "textBoxReportedValue";
            this.textBoxReportedValue.Size = new System.Drawing.Size(250, 20);
            this.textBoxReportedValue.TabIndex = 13;
            // 
            // labelReportedValue02
            // 
            this.labelReportedValue02.AutoSize = true;
            this.labelReportedValue02.Location = new System.Drawing.Point(435, 174);
            this.labelReportedValue02.Name = "labelReportedValue02";
            this.labelReportedValue02.Size = new System.Drawing.Size(90, 13);
            this.labelReportedValue02.TabIndex = 14;
            this.labelReportedValue02.Text = "Reported Value 02";
            // 
            // textBoxReportedValue02
            // 
            this.textBoxReportedValue02.Location = new System.Drawing.Point(545, 171);
            this.textBoxReportedValue02.Name = "textBoxReportedValue02";
            this.textBoxReportedValue02.Size = new System.Drawing.Size(250, 20);
            this.textBoxReportedValue02.TabIndex = 15;
            // 
            // labelReportedValue03
            // 
            this.labelReportedValue03.AutoSize = true;
            this.labelReportedValue03.Location = new System.Drawing.Point(435, 200);
            this.labelReportedValue03.Name = "labelReportedValue03";
            this.labelReportedValue03.Size = new System.Drawing.Size(90, 13);
            this.labelReportedValue03.TabIndex = 16;
            this.labelReportedValue03.Text = "Reported Value 03";
            // 
            // textBoxReportedValue03
            // 
            this.textBoxReportedValue03.Location = new System.Drawing.Point(545, 197);
            this.textBoxReportedValue03.Name = "textBoxReportedValue03";
            this.textBoxReportedValue03.Size = new System.Drawing.Size(250, 20);
            this.textBoxReportedValue03.TabIndex = 17;
            // 
            // labelReportedValue04
            // 
            this.labelReportedValue04.AutoSize = true;
            this.labelReportedValue04.Location = new System.Drawing.Point(435, 226);
            this.labelReportedValue04.Name = "labelReportedValue04";
            this.labelReportedValue04.Size = new System.Drawing.Size(90, 13);
            this.labelReportedValue04.TabIndex = 18;
            this.labelReportedValue04.Text = "Reported Value 04";
            // 
            // textBoxReportedValue04
            // 
            this.textBoxReportedValue04.Location = new System.Drawing.Point(545, 223);
            this.textBoxReportedValue04.Name = "textBoxReportedValue04";
            this.textBoxReportedValue04.Size = new System.Drawing.Size(250, 20);
            this.textBoxReportedValue04.TabIndex = 19;
            // 
            // labelPreparationDate
            // 
            this.labelPreparationDate.AutoSize = true;
            this.labelPreparationDate.Location = new System.Drawing.Point(435, 252);
            this.labelPreparationDate.Name = "labelPreparationDate";
            this.labelPreparationDate.Size = new System.Drawing.Size(90, 13);
            this.labelPreparationDate.TabIndex = 20;
            this.labelPreparationDate.Text = "Preparation Date";
            // 
            // textBoxPreparationDate
            // 
            this.textBoxPreparationDate.Location = new System.Drawing.Point(545, 249);
            this.textBoxPreparationDate.Name = "textBoxPreparationDate";
            this.textBoxPreparationDate.Size = new System.Drawing.Size(250, 20);
            this.textBoxPreparationDate.TabIndex = 21;
            // 
            // labelHISPEC
            // 
            this.labelHISPEC.AutoSize = true;
            this.labelHISPEC.Location = new System.Drawing.Point(435, 278);
            this.labelHISPEC.Name = "labelHISPEC";
            this.labelHISPEC.Size = new System.Drawing.Size(90, 13);
            this.labelHISPEC.TabIndex = 22;
            this.labelHISPEC.Text = "HISPEC";
            // 
            // textBoxHISPEC
            // 
            this.textBoxHISPEC.Location = new System.Drawing.Point(545, 275);
            this.textBoxHISPEC.Name = "textBoxHISPEC";
            this.textBoxHISPEC.Size = new System.Drawing.Size(250, 20);
            this.textBoxHISPEC.TabIndex = 23;
            // 
            // labelLabSig
            // 
            this.labelLabSig.AutoSize = true;
            this.labelLabSig.Location = new System.Drawing.Point(435, 304);
            this.labelLabSig.Name = "labelLabSig";
            this.labelLabSig.Size = new System.Drawing.Size(90, 13);
            this.labelLabSig.TabIndex = 24;
            this.labelLabSig.Text = "Lab Sig";
            // 
            // textBoxLabSig
            // 
            this.textBoxLabSig.Location = new System.Drawing.Point(545, 301);
            this.textBoxLabSig.Name = "textBoxLabSig";
            this.textBoxLabSig.Size = new System.Drawing.Size(250, 20);
            this.textBoxLabSig.TabIndex = 25;
            // 
            // labelUNNUM
            // 
            this.labelUNNUM.AutoSize = true;
            this.labelUNNUM.Location = new System.Drawing.Point(435, 330);
            this.labelUNNUM.Name = "labelUNNUM";
            this.labelUNNUM.Size = new System.Drawing.Size(90, 13);
            this.labelUNNUM.TabIndex = 26;
            this.labelUNNUM.Text = "UN Number";
            // 
            // textBoxUNNUM
            // 
            this.textBoxUNNUM.Location = new System.Drawing.Point(545, 327);
            this.textBoxUNNUM.Name = "textBoxUNNUM";
            this.textBoxUNNUM.Size = new System.Drawing.Size(250, 20);
            this.textBoxUNNUM.TabIndex = 27;
            // 
            // labelLabelExpDays
            // 
            this.labelLabelExpDays.AutoSize = true;
            this.labelLabelExpDays.Location = new System.Drawing.Point(435, 356);
            this.labelLabelExpDays.Name = "labelLabelExpDays";
            this.labelLabelExpDays.Size = new System.Drawing.Size(90, 13);
            this.labelLabelExpDays.TabIndex = 28;
            this.labelLabelExpDays.Text = "Label Exp Days";
            // 
            // textBoxLabelExpDays
            // 
            this.textBoxLabelExpDays.ReadOnly = true;
            this.textBoxLabelExpDays.Location = new System.Drawing.Point(545, 353);
            this.textBoxLabelExpDays.Name = "textBoxLabelExpDays";
            this.textBoxLabelExpDays.Size = new System.Drawing.Size(250, 20);
            this.textBoxLabelExpDays.TabIndex = 29;
            // 
            // labelExpirationDate
            // 
            this.labelExpirationDate.AutoSize = true;
            this.labelExpirationDate.Location = new System.Drawing.Point(435, 382);
            this.labelExpirationDate.Name = "labelExpirationDate";
            this.labelExpirationDate.Size = new System.Drawing.Size(90, 13);
            this.labelExpirationDate.TabIndex = 30;
            this.labelExpirationDate.Text = "Expiration Date";
            // 
            // textBoxExpirationDate
            // 
            this.textBoxExpirationDate.ReadOnly = true;
            this.textBoxExpirationDate.Location = new System.Drawing.Point(545, 379);
            this.textBoxExpirationDate.Name = "textBoxExpirationDate";
            this.textBoxExpirationDate.Size = new System.Drawing.Size(250, 20);
            this.textBoxExpirationDate.TabIndex = 31;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(470, 425);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 32;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(551, 425);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 33;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(632, 425);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 34;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonPdf
            // 
            this.buttonPdf.Location = new System.Drawing.Point(713, 425);
            this.buttonPdf.Name = "buttonPdf";
            this.buttonPdf.Size = new System.Drawing.Size(75, 23);
            this.buttonPdf.TabIndex = 35;
            this.buttonPdf.Text = "PDF";
            this.buttonPdf.UseVisualStyleBackColor = true;
            this.buttonPdf.Click += new System.EventHandler(this.buttonPdf_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 460);
            this.Controls.Add(this.buttonPdf);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.textBoxExpirationDate);
            this.Controls.Add(this.labelExpirationDate);
            this.Controls.Add(this.textBoxLabelExpDays);
            this.Controls.Add(this.labelLabelExpDays);
            this.Controls.Add(this.textBoxUNNUM);
            this.Controls.Add(this.labelUNNUM);
            this.Controls.Add(this.textBoxLabSig);
            this.Controls.Add(this.labelLabSig);
            this.Controls.Add(this.textBoxHISPEC);
            this.Controls.Add(this.labelHISPEC);
            this.Controls.Add(this.textBoxPreparationDate);
            this.Controls.Add(this.labelPreparationDate);
            this.Controls.Add(this.textBoxReportedValue04);
            this.Controls.Add(this.labelReportedValue04);
            this.Controls.Add(this.textBoxReportedValue03);
            this.Controls.Add(this.labelReportedValue03);
            this.Controls.Add(this.textBoxReportedValue02);
            this.Controls.Add(this.labelReportedValue02);
            this.Controls.Add(this.textBoxReportedValue);
            this.Controls.Add(this.labelReportedValue);
            this.Controls.Add(this.textBoxLMKNUM);
            this.Controls.Add(this.labelLMKNUM);
            this.Controls.Add(this.textBoxMatrix);
            this.Controls.Add(this.labelMatrix);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxLotNumber);
            this.Controls.Add(this.labelLotNumber);
            this.Controls.Add(this.listBoxResults);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.comboBoxSearchColumn);
            this.Controls.Add(this.textBoxSearch);
            this.Name = "Form1";
            this.Text = "RaldaRen - Certificates of Analysis";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.ComboBox comboBoxSearchColumn;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ListBox listBoxResults;
        private System.Windows.Forms.Label labelLotNumber;
        private System.Windows.Forms.TextBox textBoxLotNumber;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelMatrix;
        private System.Windows.Forms.TextBox textBoxMatrix;
        private System.Windows.Forms.Label labelLMKNUM;
        private System.Windows.Forms.TextBox textBoxLMKNUM;
        private System.Windows.Forms.Label labelReportedValue;
        private System.Windows.Forms.TextBox textBoxReportedValue;
        private System.Windows.Forms.Label labelReportedValue02;
        private System.Windows.Forms.TextBox textBoxReportedValue02;
        private System.Windows.Forms.Label labelReportedValue03;
        private System.Windows.Forms.TextBox textBoxReportedValue03;
        private System.Windows.Forms.Label labelReportedValue04;
        private System.Windows.Forms.TextBox textBoxReportedValue04;
        private System.Windows.Forms.Label labelPreparationDate;
        private System.Windows.Forms.TextBox textBoxPreparationDate;
        private System.Windows.Forms.Label labelHISPEC;
        private System.Windows.Forms.TextBox textBoxHISPEC;
        private System.Windows.Forms.Label labelLabSig;
        private System.Windows.Forms.TextBox textBoxLabSig;
        private System.Windows.Forms.Label labelUNNUM;
        private System.Windows.Forms.TextBox textBoxUNNUM;
        private System.Windows.Forms.Label labelLabelExpDays;
        private System.Windows.Forms.TextBox textBoxLabelExpDays;
        private System.Windows.Forms.Label labelExpirationDate;
        private System.Windows.Forms.TextBox textBoxExpirationDate;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonPdf;
    }
}
