/*
 * A dialog edits the scheduled date and alarm kind of one PageData. SetFixDate must run before the
 * form is shown, because it stores the PageData that both buttons later change and fills the
 * controls from it. OK builds the date, with an optional time, maps the checked radio button to an
 * alarm kind, calls SaveXML, refreshes the owner form and closes. Reset clears the date and alarm
 * through the same save, refresh and close steps.
 */
using System;
using System.Windows.Forms;

namespace Bibouroku
{
	public class FixDateInputForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DateTimePicker FixDateDateTimePicker;
		private DateTimePicker FixDateTimeDateTimePicker;
		private Button OkButton;
		private CheckBox TimeInputCheckBox;
		private Button ResetButton;
		private PageData pageData;
		private RadioButton AlarmNoneRadioButton;
		private RadioButton AlarmOnceRadioButton;
		private RadioButton AlarmDailyRadioButton;
		private RadioButton AlarmWeeklyRadioButton;
		private GroupBox groupBox1;
		private RadioButton AlarmMonthlyRadioButton;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixDateInputForm));
			this.FixDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.FixDateTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.OkButton = new System.Windows.Forms.Button();
			this.TimeInputCheckBox = new System.Windows.Forms.CheckBox();
			this.ResetButton = new System.Windows.Forms.Button();
			this.AlarmNoneRadioButton = new System.Windows.Forms.RadioButton();
			this.AlarmOnceRadioButton = new System.Windows.Forms.RadioButton();
			this.AlarmDailyRadioButton = new System.Windows.Forms.RadioButton();
			this.AlarmWeeklyRadioButton = new System.Windows.Forms.RadioButton();
			this.AlarmMonthlyRadioButton = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// FixDateDateTimePicker
			// 
			this.FixDateDateTimePicker.AllowDrop = true;
			this.FixDateDateTimePicker.Location = new System.Drawing.Point(12, 12);
			this.FixDateDateTimePicker.Name = "FixDateDateTimePicker";
			this.FixDateDateTimePicker.Size = new System.Drawing.Size(126, 19);
			this.FixDateDateTimePicker.TabIndex = 0;
			// 
			// FixDateTimeDateTimePicker
			// 
			this.FixDateTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.FixDateTimeDateTimePicker.Location = new System.Drawing.Point(144, 12);
			this.FixDateTimeDateTimePicker.Name = "FixDateTimeDateTimePicker";
			this.FixDateTimeDateTimePicker.ShowUpDown = true;
			this.FixDateTimeDateTimePicker.Size = new System.Drawing.Size(64, 19);
			this.FixDateTimeDateTimePicker.TabIndex = 1;
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(124, 130);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// TimeInputCheckBox
			// 
			this.TimeInputCheckBox.AutoSize = true;
			this.TimeInputCheckBox.Location = new System.Drawing.Point(12, 37);
			this.TimeInputCheckBox.Name = "TimeInputCheckBox";
			this.TimeInputCheckBox.Size = new System.Drawing.Size(100, 16);
			this.TimeInputCheckBox.TabIndex = 3;
			this.TimeInputCheckBox.Text = "時刻を指定する";
			this.TimeInputCheckBox.UseVisualStyleBackColor = true;
			this.TimeInputCheckBox.CheckStateChanged += new System.EventHandler(this.TimeInputCheckBox_CheckStateChanged);
			// 
			// ResetButton
			// 
			this.ResetButton.Location = new System.Drawing.Point(24, 130);
			this.ResetButton.Name = "ResetButton";
			this.ResetButton.Size = new System.Drawing.Size(75, 23);
			this.ResetButton.TabIndex = 4;
			this.ResetButton.Text = "リセット";
			this.ResetButton.UseVisualStyleBackColor = true;
			this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
			// 
			// AlarmNoneRadioButton
			// 
			this.AlarmNoneRadioButton.AutoSize = true;
			this.AlarmNoneRadioButton.Location = new System.Drawing.Point(11, 18);
			this.AlarmNoneRadioButton.Name = "AlarmNoneRadioButton";
			this.AlarmNoneRadioButton.Size = new System.Drawing.Size(76, 16);
			this.AlarmNoneRadioButton.TabIndex = 6;
			this.AlarmNoneRadioButton.TabStop = true;
			this.AlarmNoneRadioButton.Text = "通知しない";
			this.AlarmNoneRadioButton.UseVisualStyleBackColor = true;
			// 
			// AlarmOnceRadioButton
			// 
			this.AlarmOnceRadioButton.AutoSize = true;
			this.AlarmOnceRadioButton.Location = new System.Drawing.Point(93, 18);
			this.AlarmOnceRadioButton.Name = "AlarmOnceRadioButton";
			this.AlarmOnceRadioButton.Size = new System.Drawing.Size(66, 16);
			this.AlarmOnceRadioButton.TabIndex = 7;
			this.AlarmOnceRadioButton.TabStop = true;
			this.AlarmOnceRadioButton.Text = "一度だけ";
			this.AlarmOnceRadioButton.UseVisualStyleBackColor = true;
			// 
			// AlarmDailyRadioButton
			// 
			this.AlarmDailyRadioButton.AutoSize = true;
			this.AlarmDailyRadioButton.Location = new System.Drawing.Point(11, 40);
			this.AlarmDailyRadioButton.Name = "AlarmDailyRadioButton";
			this.AlarmDailyRadioButton.Size = new System.Drawing.Size(47, 16);
			this.AlarmDailyRadioButton.TabIndex = 8;
			this.AlarmDailyRadioButton.TabStop = true;
			this.AlarmDailyRadioButton.Text = "毎日";
			this.AlarmDailyRadioButton.UseVisualStyleBackColor = true;
			// 
			// AlarmWeeklyRadioButton
			// 
			this.AlarmWeeklyRadioButton.AutoSize = true;
			this.AlarmWeeklyRadioButton.Location = new System.Drawing.Point(79, 40);
			this.AlarmWeeklyRadioButton.Name = "AlarmWeeklyRadioButton";
			this.AlarmWeeklyRadioButton.Size = new System.Drawing.Size(47, 16);
			this.AlarmWeeklyRadioButton.TabIndex = 9;
			this.AlarmWeeklyRadioButton.TabStop = true;
			this.AlarmWeeklyRadioButton.Text = "毎週";
			this.AlarmWeeklyRadioButton.UseVisualStyleBackColor = true;
			// 
			// AlarmMonthlyRadioButton
			// 
			this.AlarmMonthlyRadioButton.AutoSize = true;
			this.AlarmMonthlyRadioButton.Location = new System.Drawing.Point(140, 40);
			this.AlarmMonthlyRadioButton.Name = "AlarmMonthlyRadioButton";
			this.AlarmMonthlyRadioButton.Size = new System.Drawing.Size(47, 16);
			this.AlarmMonthlyRadioButton.TabIndex = 10;
			this.AlarmMonthlyRadioButton.TabStop = true;
			this.AlarmMonthlyRadioButton.Text = "毎月";
			this.AlarmMonthlyRadioButton.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.AlarmNoneRadioButton);
			this.groupBox1.Controls.Add(this.AlarmMonthlyRadioButton);
			this.groupBox1.Controls.Add(this.AlarmOnceRadioButton);
			this.groupBox1.Controls.Add(this.AlarmWeeklyRadioButton);
			this.groupBox1.Controls.Add(this.AlarmDailyRadioButton);
			this.groupBox1.Location = new System.Drawing.Point(12, 59);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(196, 65);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "アラーム通知";
			// 
			// FixDateInputForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(235, 161);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ResetButton);
			this.Controls.Add(this.TimeInputCheckBox);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.FixDateTimeDateTimePicker);
			this.Controls.Add(this.FixDateDateTimePicker);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FixDateInputForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "予定日入力";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		public FixDateInputForm()
		{
			InitializeComponent();
		}

		public void SetFixDate(PageData pageData)
		{
			this.pageData = pageData;

			// DateTime.MinValue marks a page with no date, so that case starts both pickers at
			// today with time entry off.
			if( !pageData.FixDate.Equals( DateTime.MinValue ) )
			{
				this.FixDateDateTimePicker.Value = pageData.FixDate.Date;
				this.FixDateTimeDateTimePicker.Value = pageData.FixDate;

				// The box is ticked only when the stored time is after midnight. For example,
				// 09:30 gives 34200 seconds and is ticked, but a date saved at exactly 00:00
				// reopens as date-only.
				this.TimeInputCheckBox.Checked = pageData.FixDate.TimeOfDay.TotalSeconds > 0;
			}
			else
			{
				this.FixDateDateTimePicker.Value = DateTime.Today;
				this.FixDateTimeDateTimePicker.Value = DateTime.Today;

				this.TimeInputCheckBox.Checked = false;
			}

			// Set here because CheckStateChanged fires only on a change, so an already unchecked
			// box would leave the picker's state unsynced.
			this.FixDateTimeDateTimePicker.Enabled = this.TimeInputCheckBox.Checked;

			// An Alarm value outside these five cases leaves the radio buttons untouched.
			switch( pageData.Alarm )
			{
				case PageData.AlarmKind.None:
					this.AlarmNoneRadioButton.Checked = true;
					break;
				case PageData.AlarmKind.Once:
					this.AlarmOnceRadioButton.Checked = true;
					break;
				case PageData.AlarmKind.Daily:
					this.AlarmDailyRadioButton.Checked = true;
					break;
				case PageData.AlarmKind.Weekly:
					this.AlarmWeeklyRadioButton.Checked = true;
					break;
				case PageData.AlarmKind.Monthly:
					this.AlarmMonthlyRadioButton.Checked = true;
					break;
			}
		}

		private void TimeInputCheckBox_CheckStateChanged(object sender, EventArgs e)
		{
			this.FixDateTimeDateTimePicker.Enabled = this.TimeInputCheckBox.Checked;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			DateTime fixDate;

			if( this.TimeInputCheckBox.Checked )
			{
				// Only the time picker's TimeOfDay is used. For example, 14:05 added to a midnight
				// date gives that day at 14:05.
				fixDate = this.FixDateDateTimePicker.Value + this.FixDateTimeDateTimePicker.Value.TimeOfDay;
			}
			else
			{
				fixDate = this.FixDateDateTimePicker.Value;
			}

			pageData.FixDate = fixDate;

			// The buttons share one group box, so at most one is checked. If none is checked,
			// Alarm keeps its previous value.
			if( this.AlarmNoneRadioButton.Checked )
			{
				pageData.Alarm = PageData.AlarmKind.None;
			}
			if( this.AlarmOnceRadioButton.Checked )
			{
				pageData.Alarm = PageData.AlarmKind.Once;
			}
			if( this.AlarmDailyRadioButton.Checked )
			{
				pageData.Alarm = PageData.AlarmKind.Daily;
			}
			if( this.AlarmWeeklyRadioButton.Checked )
			{
				pageData.Alarm = PageData.AlarmKind.Weekly;
			}
			if( this.AlarmMonthlyRadioButton.Checked )
			{
				pageData.Alarm = PageData.AlarmKind.Monthly;
			}
			pageData.SaveXML();

			// The exact type comparison does not match subclasses. Owner must be set before the
			// dialog is shown, or this line throws.
			if( this.Owner.GetType().Equals( typeof( PageInfoForm ) ) )
			{
				( (PageInfoForm)Owner ).PageData = pageData;
			}
			if( this.Owner.GetType().Equals( typeof( NoteForm ) ) )
			{
				( (NoteForm)Owner ).RewriteNote();
			}

			this.Close();
		}

		private void ResetButton_Click(object sender, EventArgs e)
		{
			// The same no-date marker that SetFixDate checks.
			pageData.FixDate = DateTime.MinValue;
			pageData.Alarm = PageData.AlarmKind.None;
			pageData.SaveXML();

			if( this.Owner.GetType().Equals( typeof( PageInfoForm ) ) )
			{
				( (PageInfoForm)Owner ).PageData = pageData;
			}
			if( this.Owner.GetType().Equals( typeof( NoteForm ) ) )
			{
				( (NoteForm)Owner ).RewriteNote();
			}

			this.Close();
		}
	}
}
