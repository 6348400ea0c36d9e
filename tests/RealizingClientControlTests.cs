/*
 * Drives a RealizingClientControl through its SetValues overloads and its child fields, then
 * checks both the field texts and the control's properties. Fields are found by name in the
 * control's Controls collection, so the tests depend on those child names staying the same. An
 * edit is confirmed only after the field's Validated event has been raised. The helpers raise that
 * event through reflection, as a user leaving the field would.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RealizingClient;
using Xunit;

namespace Tests
{
    public class RealizingClientControlTests
    {
        /// <summary>
        /// Builds a one-row table with the columns the control reads (clientID, fname, lname). The
        /// row's values are what the assertions expect back.
        /// </summary>
        static DataRow Client()
        {
            DataTable clients = new DataTable("clients");
            clients.Columns.Add("clientID", typeof(int));
            clients.Columns.Add("fname");
            clients.Columns.Add("lname");
            return clients.Rows.Add(7, "Anna", "Petrova");
        }

        static Control Field(RealizingClientControl control, string name)
        {
            // The string indexer returns null when no direct child has that name, so a renamed
            // field shows up as a NullReferenceException.
            return control.Controls[name];
        }

        /// <summary>Raises a field's Validated event, as leaving the field does.</summary>
        static void Validate(Control field)
        {
            // OnValidated is protected on Control, so it is reached with NonPublic and Instance
            // binding flags. It is invoked with EventArgs.Empty as its only argument.
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Sets the text first and validates second, the order in which typing and then leaving the
        /// field happen.
        /// </summary>
        internal static void Enter(RealizingClientControl control, string name, string text)
        {
            Control field = Field(control, name);
            field.Text = text;
            Validate(field);
        }

        [Fact]
        public void SetValuesShowsClientRow()
        {
            RealizingClientControl control = new RealizingClientControl();
            control.SetValues(Client(), 12.5, "paid");
            Assert.Equal("7", Field(control, "txtClientID").Text);
            Assert.Equal("Anna", Field(control, "txtClientName").Text);
            Assert.Equal("Petrova", Field(control, "txtClientLastName").Text);
            // ToString uses the current culture, so the expected text carries the same decimal
            // separator the control's own formatting produces.
            Assert.Equal(12.5.ToString(), Field(control, "txtRealizingSumm").Text);
            Assert.Equal("paid", Field(control, "txtNotes").Text);
            Assert.Equal(7, control.ClientID);
            Assert.Equal("Anna", control.ClientFirstName);
            Assert.Equal("Petrova", control.ClientLastName);
            Assert.Equal(12.5, control.RealizedSumm);
            Assert.Equal("paid", control.Notes);
        }

        [Fact]
        public void EachSetValuesFillsOnlyWhatItTakes()
        {
            RealizingClientControl control = new RealizingClientControl();
            // The one-argument overload fills only the client fields. The amount field stays empty
            // and RealizedSumm reads 0.0.
            control.SetValues(Client());
            Assert.Equal(7, control.ClientID);
            Assert.Equal("", Field(control, "txtRealizingSumm").Text);
            Assert.Equal(0.0, control.RealizedSumm);

            // The two-argument overload sets the amount but leaves the notes field empty, and
            // Notes then reads an empty string rather than null.
            control.SetValues(Client(), 3.0);
            Assert.Equal(3.0, control.RealizedSumm);
            Assert.Equal("", Field(control, "txtNotes").Text);
            Assert.Equal("", control.Notes);
        }

        [Fact]
        public void ValidatedFieldsReachTheProperties()
        {
            RealizingClientControl control = new RealizingClientControl();
            control.SetValues(Client(), 5.0);
            Enter(control, "txtClientName", "Olga");
            Enter(control, "txtClientLastName", "Ivanova");
            Enter(control, "txtRealizingSumm", 99.5.ToString());
            Enter(control, "txtNotes", "cash");
            DateTimePicker picker = (DateTimePicker)Field(control, "dtpRealizedDate");
            picker.Value = new DateTime(2020, 3, 4);
            // The picker needs its own Validated event. The check compares only the Date part, so
            // any time of day on the picker is ignored.
            Validate(picker);
            Assert.Equal("Olga", control.ClientFirstName);
            Assert.Equal("Ivanova", control.ClientLastName);
            Assert.Equal(99.5, control.RealizedSumm);
            Assert.Equal("cash", control.Notes);
            Assert.Equal(new DateTime(2020, 3, 4), control.DateOfRealization.Date);

            // Clearing the amount and validating sets RealizedSumm back to 0.0.
            Enter(control, "txtRealizingSumm", "");
            Assert.Equal(0.0, control.RealizedSumm);
            // Text that is not a number is no amount either.
            Enter(control, "txtRealizingSumm", 99.5.ToString());
            // A valid amount is entered first, so the 0.0 here can only come from rejecting the
            // non-numeric text.
            Enter(control, "txtRealizingSumm", "abc");
            Assert.Equal(0.0, control.RealizedSumm);
        }
    }
}
