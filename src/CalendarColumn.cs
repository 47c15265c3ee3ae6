/*
 * Lets a DataGridView column hold DateTime values and edit them in a DateTimePicker. The column
 * uses CalendarCell as its cell template, and the cell names CalendarEditingControl as its editor
 * and seeds it with the cell's value. The control then reports each change back to the grid so the
 * edit gets committed.
 */
using System;
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// DataGridView column of dates edited with a DateTimePicker (SdqFrm's date column).
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        public CalendarColumn() : base(new CalendarCell())
        {
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            // The short date format is used for display while the cell is not being edited.
            Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
            // A cell without a DateTime value, such as a new or DBNull cell, starts the picker at
            // the current date and time.
            ctl.Value = Value is DateTime ? (DateTime)Value : DateTime.Now;
        }

        public override Type EditType => typeof(CalendarEditingControl);

        public override Type ValueType => typeof(DateTime);

        public override object DefaultNewRowValue => DateTime.Now;
    }

    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        public CalendarEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            get => Value.ToShortDateString();
            set
            {
                // Only string input is parsed; any other value leaves the picker unchanged.
                if (value is string s) Value = DateTime.Parse(s);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Navigation keys stay with the picker so they move between date parts. Other keys go
            // to the grid whenever the grid asks for them.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Up: case Keys.Down: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageDown: case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange => false;

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor => base.Cursor;

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Marking the current cell dirty makes the grid treat the picker's new value as an
            // edit to commit.
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
