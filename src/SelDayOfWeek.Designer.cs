namespace DoValveUty
{
    partial class SelDayOfWeek
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.cEveryDay = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cSunday = new System.Windows.Forms.CheckBox();
            this.cMonday = new System.Windows.Forms.CheckBox();
            this.cTuesday = new System.Windows.Forms.CheckBox();
            this.cWednesday = new System.Windows.Forms.CheckBox();
            this.cThursday = new System.Windows.Forms.CheckBox();
            this.cFriday = new System.Windows.Forms.CheckBox();
            this.cSaturday = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.cDay1Int = new System.Windows.Forms.CheckBox();
            this.cDay2Int = new System.Windows.Forms.CheckBox();
            this.cDay3Int = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cEveryDay
            // 
            this.cEveryDay.AutoSize = true;
            this.cEveryDay.Location = new System.Drawing.Point(5, 6);
            this.cEveryDay.Name = "cEveryDay";
            this.cEveryDay.Size = new System.Drawing.Size(48, 16);
            this.cEveryDay.TabIndex = 0;
            this.cEveryDay.Text = "毎日";
            this.cEveryDay.UseVisualStyleBackColor = true;
            this.cEveryDay.CheckedChanged += new System.EventHandler(this.cEveryDay_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(75, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(48, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(75, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cSunday
            // 
            this.cSunday.AutoSize = true;
            this.cSunday.Location = new System.Drawing.Point(5, 34);
            this.cSunday.Name = "cSunday";
            this.cSunday.Size = new System.Drawing.Size(60, 16);
            this.cSunday.TabIndex = 3;
            this.cSunday.Text = "日曜日";
            this.cSunday.UseVisualStyleBackColor = true;
            this.cSunday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cMonday
            // 
            this.cMonday.AutoSize = true;
            this.cMonday.Location = new System.Drawing.Point(5, 56);
            this.cMonday.Name = "cMonday";
            this.cMonday.Size = new System.Drawing.Size(60, 16);
            this.cMonday.TabIndex = 4;
            this.cMonday.Text = "月曜日";
            this.cMonday.UseVisualStyleBackColor = true;
            this.cMonday.CheckedChanged += new System.EventHandler(this.cMonday_CheckedChanged);
            // 
            // cTuesday
            // 
            this.cTuesday.AutoSize = true;
            this.cTuesday.Location = new System.Drawing.Point(5, 78);
            this.cTuesday.Name = "cTuesday";
            this.cTuesday.Size = new System.Drawing.Size(60, 16);
            this.cTuesday.TabIndex = 5;
            this.cTuesday.Text = "火曜日";
            this.cTuesday.UseVisualStyleBackColor = true;
            this.cTuesday.CheckedChanged += new System.EventHandler(this.cTuesDay_CheckedChanged);
            // 
            // cWednesday
            // 
            this.cWednesday.AutoSize = true;
            this.cWednesday.Location = new System.Drawing.Point(5, 100);
            this.cWednesday.Name = "cWednesday";
            this.cWednesday.Size = new System.Drawing.Size(60, 16);
            this.cWednesday.TabIndex = 6;
            this.cWednesday.Text = "水曜日";
            this.cWednesday.UseVisualStyleBackColor = true;
            this.cWednesday.CheckedChanged += new System.EventHandler(this.cWednesDay_CheckedChanged);
            // 
            // cThursday
            // 
            this.cThursday.AutoSize = true;
            this.cThursday.Location = new System.Drawing.Point(5, 122);
            this.cThursday.Name = "cThursday";
            this.cThursday.Size = new System.Drawing.Size(60, 16);
            this.cThursday.TabIndex = 7;
            this.cThursday.Text = "木曜日";
            this.cThursday.UseVisualStyleBackColor = true;
            this.cThursday.CheckedChanged += new System.EventHandler(this.cThursDay_CheckedChanged);
            // 
            // cFriday
            // 
            this.cFriday.AutoSize = true;
            this.cFriday.Location = new System.Drawing.Point(5, 144);
            this.cFriday.Name = "cFriday";
            this.cFriday.Size = new System.Drawing.Size(60, 16);
            this.cFriday.TabIndex = 8;
            this.cFriday.Text = "金曜日";
            this.cFriday.UseVisualStyleBackColor = true;
            this.cFriday.CheckedChanged += new System.EventHandler(this.cFriDay_CheckedChanged);
            // 
            // cSaturday
            // 
            this.cSaturday.AutoSize = true;
            this.cSaturday.Location = new System.Drawing.Point(5, 166);
            this.cSaturday.Name = "cSaturday";
            this.cSaturday.Size = new System.Drawing.Size(60, 16);
            this.cSaturday.TabIndex = 9;
            this.cSaturday.Text = "土曜日";
            this.cSaturday.UseVisualStyleBackColor = true;
            this.cSaturday.CheckedChanged += new System.EventHandler(this.cSaturDay_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnClear.Location = new System.Drawing.Point(75, 63);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(48, 23);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            // 
            // cDay1Int
            // 
            this.cDay1Int.AutoSize = true;
            this.cDay1Int.Location = new System.Drawing.Point(71, 100);
            this.cDay1Int.Name = "cDay1Int";
            this.cDay1Int.Size = new System.Drawing.Size(61, 16);
            this.cDay1Int.TabIndex = 11;
            this.cDay1Int.Text = "1日おき";
            this.cDay1Int.UseVisualStyleBackColor = true;
            this.cDay1Int.Visible = false;
            this.cDay1Int.CheckedChanged += new System.EventHandler(this.cDay1Int_CheckedChanged);
            // 
            // cDay2Int
            // 
            this.cDay2Int.AutoSize = true;
            this.cDay2Int.Location = new System.Drawing.Point(71, 122);
            this.cDay2Int.Name = "cDay2Int";
            this.cDay2Int.Size = new System.Drawing.Size(61, 16);
            this.cDay2Int.TabIndex = 12;
            this.cDay2Int.Text = "2日おき";
            this.cDay2Int.UseVisualStyleBackColor = true;
            this.cDay2Int.Visible = false;
            this.cDay2Int.CheckedChanged += new System.EventHandler(this.cDay2Int_CheckedChanged);
            // 
            // cDay3Int
            // 
            this.cDay3Int.AutoSize = true;
            this.cDay3Int.Location = new System.Drawing.Point(71, 144);
            this.cDay3Int.Name = "cDay3Int";
            this.cDay3Int.Size = new System.Drawing.Size(61, 16);
            this.cDay3Int.TabIndex = 13;
            this.cDay3Int.Text = "3日おき";
            this.cDay3Int.UseVisualStyleBackColor = true;
            this.cDay3Int.Visible = false;
            this.cDay3Int.CheckedChanged += new System.EventHandler(this.cDay3Int_CheckedChanged);
            // 
            // SelDayOfWeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(130, 185);
            this.ControlBox = false;
            this.Controls.Add(this.cDay3Int);
            this.Controls.Add(this.cDay2Int);
            this.Controls.Add(this.cDay1Int);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cSaturday);
            this.Controls.Add(this.cFriday);
            this.Controls.Add(this.cThursday);
            this.Controls.Add(this.cWednesday);
            this.Controls.Add(this.cTuesday);
            this.Controls.Add(this.cMonday);
            this.Controls.Add(this.cSunday);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cEveryDay);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelDayOfWeek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SelDayOfWeek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cEveryDay;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cSunday;
        private System.Windows.Forms.CheckBox cMonday;
        private System.Windows.Forms.CheckBox cTuesday;
        private System.Windows.Forms.CheckBox cWednesday;
        private System.Windows.Forms.CheckBox cThursday;
        private System.Windows.Forms.CheckBox cFriday;
        private System.Windows.Forms.CheckBox cSaturday;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.CheckBox cDay1Int;
        private System.Windows.Forms.CheckBox cDay2Int;
        private System.Windows.Forms.CheckBox cDay3Int;
    }
}
