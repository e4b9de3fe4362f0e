/*
 * Checks the screen's refusals and error paths by driving a fresh form per test through
 * Screen.OnScreen on the shared UI thread. Each test acts by clicking tools, pressing keys and
 * setting text, then asserts on the list grid's rows, the status text and what the server stores.
 * Modal dialogs are answered by arming Screen.Answer or Screen.Choose before the action that shows
 * them, because that action blocks in the dialog's loop. Calling the returned function afterwards
 * gives the dialog's title, or null if none appeared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PackClssEntry.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void Save_refuses_an_empty_or_stored_key_with_a_message_and_keeps_the_row_pending()
        {
            Screen.OnScreen(s =>
            {
                // Add saves a row first, so that row is Rows[0] and the row made by NewTool
                // becomes Rows[1].
                string stored = s.Add("Original");
                s.Click("NewTool");
                s.Description.Text = "No key";
                Func<string> shown = Screen.Answer(dialog => dialog.Close());
                s.Click("SaveTool");
                Assert.NotNull(shown());
                // RowMod "A" is what a freshly added row carries, so the refused save left the row
                // pending.
                Assert.Equal("A", s.Rows[1]["RowMod"]);

                // Reusing a key that is already stored must also be refused, and the server copy
                // must keep its description "Original".
                s.Key.Text = stored;
                shown = Screen.Answer(dialog => dialog.Close());
                s.Click("SaveTool");
                Assert.NotNull(shown());
                Assert.Contains(stored, s.Status);
                Assert.Equal("A", s.Rows[1]["RowMod"]);
                Assert.True(s.Key.Enabled);
                Assert.Equal("Original", Screen.Stored(stored));
            });
        }

        [Fact]
        public void An_unknown_key_shows_a_message_and_keeps_focus_in_the_key_field()
        {
            Screen.OnScreen(s =>
            {
                string key = Screen.NewKey();
                Func<string> shown = Screen.Answer(dialog => dialog.Close());
                // Moving focus to the description is what triggers the key's leave handling; an
                // unknown key loads no row and focus returns to the key field.
                s.LeaveKey(key);
                Assert.NotNull(shown());
                Assert.Contains(key, s.Status);
                Assert.Same(s.Key, s.Focused);
                Assert.Equal(key, s.Key.Text);
                Assert.Empty(s.Rows);
            });
        }

        [Fact]
        public void A_close_whose_save_is_refused_or_fails_is_cancelled_with_a_message()
        {
            Screen.OnScreen(s =>
            {
                s.Click("NewTool");
                Func<string> shown = Screen.Answer(dialog => dialog.Close());
                // The new row has no key, so the save that runs on close is refused and the form
                // stays open.
                s.Click("ExitTool");
                Assert.NotNull(shown());
                Assert.True(s.Form.Visible);
                Assert.Equal("A", s.Rows.Single()["RowMod"]);

                // Text that is no number, left in the list grid's PkgLength cell, makes the save throw.
                s.Key.Text = Screen.NewKey();
                // Tab 1 holds the list grid; the cell is left in edit mode so the bad text is
                // still in the editing control when ExitTool runs.
                s.Tabs.SelectedIndex = 1;
                s.Grid.Focus();
                s.Grid.CurrentCell = s.Grid.Rows[0].Cells["PkgLength"];
                s.Grid.BeginEdit(true);
                s.Grid.EditingControl.Text = "abc";
                shown = Screen.Answer(dialog => dialog.Close());
                s.Click("ExitTool");
                Assert.NotNull(shown());
                Assert.True(s.Form.Visible);
            });
        }

        [Fact]
        public void The_key_is_editable_on_a_new_row_only()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Saved");
                Assert.False(s.Key.Enabled);
                s.Grid.CurrentCell = s.Grid.Rows[0].Cells["PkgClass"];
                // For a saved row, the PkgClass column refuses edits; on the new row below it
                // accepts them.
                Assert.False(s.Grid.BeginEdit(true));

                s.Click("NewTool");
                Assert.True(s.Key.Enabled);
                s.Grid.CurrentCell = s.Grid.Rows[1].Cells["PkgClass"];
                Assert.True(s.Grid.BeginEdit(true));
                s.Grid.CancelEdit();
                // Undo drops the new row so that Clear and the search start from a clean screen.
                s.Click("UndoTool");

                s.Click("ClearTool");
                // Choosing the stored key reloads it through the search, and a loaded key is not
                // editable.
                Func<string> shown = Screen.Choose(key);
                s.Click("PrimarySearchTool");
                Assert.NotNull(shown());
                Assert.Equal(key, s.Key.Text);
                Assert.False(s.Key.Enabled);
            });
        }

        [Fact]
        public void Insert_and_Delete_in_the_list_grid_go_through_the_transaction()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Listed");
                s.Tabs.SelectedIndex = 1;
                s.Grid.Focus();
                Screen.Press(s.Grid, Keys.Insert);
                // Insert appends a pending row after the saved one and moves the current cell onto
                // it.
                Assert.Equal(new object[] { "", "A" }, s.Rows.Select(row => row["RowMod"]));
                Assert.Equal(1, s.Grid.CurrentCell.RowIndex);

                s.Grid.CurrentCell = s.Grid.Rows[0].Cells["Description"];
                Application.DoEvents();
                Screen.Press(s.Grid, Keys.Delete);
                // Delete removes the record on the server, leaving only the pending row.
                Assert.Null(Screen.Stored(key));
                Assert.Equal(new object[] { "A" }, s.Rows.Select(row => row["RowMod"]));
            });
        }

        [Fact]
        public void Escape_in_the_list_grid_removes_an_unsaved_new_row()
        {
            Screen.OnScreen(s =>
            {
                s.Add("Stays");
                s.Click("NewTool");
                s.Key.Text = Screen.NewKey();
                s.Tabs.SelectedIndex = 1;
                s.Grid.Focus();
                // The typed key does not protect the unsaved row: Escape removes it and keeps the
                // saved row.
                Screen.Press(s.Grid, Keys.Escape);
                Assert.Equal(new object[] { "Stays" }, s.Rows.Select(row => row["Description"]));
            });
        }

        [Fact]
        public void Cancel_in_the_search_dialog_leaves_the_loaded_rows()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Loaded");
                // With no keys given, Choose answers the dialog with Cancel.
                Func<string> shown = Screen.Choose();
                s.Find<Button>("btnKeyField").PerformClick();
                Application.DoEvents();
                Assert.Equal("Package Class Search", shown());
                Assert.Equal(new object[] { key }, s.Rows.Select(row => row["PkgClass"]));
            });
        }
    }
}
