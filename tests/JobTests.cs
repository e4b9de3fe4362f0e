/*
 * Drives the package class screen through its own controls, one job per test. Each test clicks
 * tools and menu entries by key, types into or leaves the key and description fields, or moves the
 * tree, combo and grid. It then checks the loaded rows, the focused and enabled controls, and the
 * values stored on the server. Screen.OnScreen hands each test its screen. s.Add leaves a saved
 * record and returns its key, and Screen.Stored reads back that key's stored description, which is
 * null once the record is deleted. The last test builds the form itself inside Screen.Run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.PackClssEntry;
using Ice.Lib.Framework;
using Xunit;

namespace PackClssEntry.Tests
{
    /// <summary>One test a job of the screen, each from the program's start.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_opens_the_window_with_its_menus_toolbars_panes_and_status_bar()
        {
            Screen.OnScreen(s =>
            {
                Assert.Equal("Package Class Entry", s.Form.Text);
                MenuStrip menu = Screen.All(s.Form).OfType<MenuStrip>().Single();
                // Only Available items count. A root tool whose Visible is false still gets a menu
                // item, but the toolbars stub makes that item unavailable, so hidden menus are
                // left out of the four expected.
                Assert.Equal(new[] { "&File", "&Edit", "&Tools", "&Help" },
                    menu.Items.Cast<ToolStripItem>().Where(item => item.Available).Select(item => item.Text));
                Assert.Contains(Screen.All(s.Form).OfType<ToolStrip>(), strip => strip.Name == "Standard Tools" && strip.Items["SaveTool"].Available);
                Assert.Equal("Navigation Toolbar", s.Combo.Parent.Parent.Name);
                Assert.Equal(new[] { "Detail", "List" }, s.Tabs.TabPages.Cast<TabPage>().Select(tab => tab.Text));
                Assert.True(s.Tree.Visible);
                // The Date panel's label holds today's short date once the status bar's EndInit
                // has run its clock.
                Assert.Contains(Screen.All(s.Form).OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>(), label => label.Text == DateTime.Now.ToShortDateString());
                Assert.NotNull(s.Trans.PrimaryAdapter);
                Assert.True(s.Key.Enabled);
            });
        }

        [Fact]
        public void New_tool_and_New_menu_entry_each_add_a_current_row_with_the_key_field_focused()
        {
            Screen.OnScreen(s =>
            {
                s.Click("NewTool");
                // A freshly added row carries RowMod "A"; after a save it is empty, as the save
                // test checks.
                Assert.Equal("A", s.Rows.Single()["RowMod"]);
                Assert.Same(s.Key, s.Focused);
                Assert.True(s.Key.Enabled);
                s.Click("NewPackClss");
                Assert.Equal(2, s.Rows.Length);
                Assert.Equal(1, s.Grid.CurrentRow.Index);
                // With the second tab shown, the same tool puts the grid in edit mode on the
                // PkgClass cell of the new third row, index 2.
                s.Tabs.SelectedIndex = 1;
                s.Click("NewTool");
                Assert.True(s.Grid.IsCurrentCellInEditMode);
                Assert.Equal("PkgClass", s.Grid.CurrentCell.OwningColumn.Name);
                Assert.Equal(2, s.Grid.CurrentCell.RowIndex);
            });
        }

        [Fact]
        public void Save_stores_the_new_record_and_locks_its_key()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Pallet");
                Assert.Equal("Pallet", Screen.Stored(key));
                // An empty RowMod means the row has no pending change after the save, and the
                // disabled key field stops a stored key from being retyped.
                Assert.Equal("", s.Rows.Single()["RowMod"]);
                Assert.False(s.Key.Enabled);
            });
        }

        [Fact]
        public void A_key_typed_into_the_empty_key_field_loads_its_record()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Drum");
                // Clear leaves the key field empty and enabled; leaving it with a stored key then
                // loads that record as the single row.
                s.Click("ClearTool");
                s.LeaveKey(key);
                Assert.Equal("Drum", s.Description.Text);
                Assert.Equal(key, s.Rows.Single()["PkgClass"]);
            });
        }

        [Fact]
        public void Search_tool_loads_the_chosen_records_in_place_of_the_loaded_ones()
        {
            Screen.OnScreen(s =>
            {
                string first = s.Add("Bag");
                string second = s.Add("Sack");
                s.Click("ClearTool");
                s.Add("Box");
                // Choose is called before the click that opens the search and names the records to
                // pick; shown is read only afterwards and should give the search's title.
                Func<string> shown = Screen.Choose(first, second);
                s.Click("PrimarySearchTool");
                Assert.Equal("Package Class Search", shown());
                // The Box row added after clearing is replaced: only the two chosen rows remain,
                // in the chosen order, and the first is current.
                Assert.Equal(new object[] { first, second }, s.Rows.Select(row => row["PkgClass"]));
                Assert.Equal("Bag", s.Description.Text);
            });
        }

        [Fact]
        public void Tree_combo_and_grid_each_move_the_current_row()
        {
            Screen.OnScreen(s =>
            {
                string first = s.Add("Tube");
                string second = s.Add("Tray");
                // Tree nodes follow the order of the rows, while the combo shows Tray, the last
                // added and current row.
                Assert.Equal(new[] { "Tube", "Tray" }, s.Tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal("Tray", s.Combo.Text);
                s.Tree.SelectedNode = s.Tree.Nodes[0];
                Assert.Equal(first, s.Key.Text);
                // The combo and grid changes are checked only after DoEvents has run the queued
                // messages; the tree selection is checked at once.
                s.Combo.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(second, s.Key.Text);
                s.Grid.CurrentCell = s.Grid.Rows[0].Cells["Description"];
                Application.DoEvents();
                Assert.Equal(first, s.Key.Text);
                // Moving the grid back to the first row also selects the tree's first node, so the
                // tree, combo and grid stay in step.
                Assert.Same(s.Tree.Nodes[0], s.Tree.SelectedNode);
            });
        }

        [Fact]
        public void An_edited_description_is_saved_to_the_server()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Crate");
                s.Description.Text = "Wooden crate";
                s.Click("SaveTool");
                Assert.Equal("Wooden crate", Screen.Stored(key));
            });
        }

        [Fact]
        public void Undo_tool_drops_the_pending_edit()
        {
            Screen.OnScreen(s =>
            {
                s.Add("Carton");
                s.Description.Text = "Typo";
                // Undo restores both the box and the bound row's Description column to the stored
                // value, Carton.
                s.Click("UndoTool");
                Assert.Equal("Carton", s.Description.Text);
                Assert.Equal("Carton", s.Rows.Single()["Description"]);
            });
        }

        [Fact]
        public void Delete_tool_removes_the_record_from_server_and_screen()
        {
            Screen.OnScreen(s =>
            {
                string kept = s.Add("Keg");
                string key = s.Add("Cask");
                // DeleteTool acts on the current row, Cask, the last one added; Keg stays stored
                // and becomes the only row.
                s.Click("DeleteTool");
                Assert.Null(Screen.Stored(key));
                Assert.Equal(new object[] { kept }, s.Rows.Select(row => row["PkgClass"]));
                Assert.Equal("Keg", Screen.Stored(kept));
            });
        }

        [Fact]
        public void Refresh_reloads_the_record_and_drops_its_pending_edit()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Bin");
                s.Description.Text = "Unsaved";
                s.Click("RefreshTool");
                Assert.Equal("Bin", s.Description.Text);
                Assert.Equal(key, s.Key.Text);
            });
        }

        [Fact]
        public void Clear_empties_the_loaded_records()
        {
            Screen.OnScreen(s =>
            {
                s.Add("Jar");
                s.Click("ClearTool");
                Assert.Empty(s.Rows);
                Assert.Empty(s.Tree.Nodes);
                Assert.Equal("", s.Key.Text);
                Assert.True(s.Key.Enabled);
            });
        }

        [Fact]
        public void Exit_saves_pending_changes_before_closing()
        {
            Screen.OnScreen(s =>
            {
                string key = s.Add("Tote");
                s.Description.Text = "Tote bag";
                // ExitTool saves the pending description before the form hides, so Stored returns
                // the new text.
                s.Click("ExitTool");
                Assert.False(s.Form.Visible);
                Assert.Equal("Tote bag", Screen.Stored(key));
            });
        }

        [Fact]
        public void The_web_host_constructor_builds_the_controls_without_a_transaction()
        {
            Screen.Run(() =>
            {
                // Win2WebArgs selects the web host's constructor; the form is built and shown
                // without Screen.OnScreen and is disposed by the using block.
                using (var form = new PackClssForm(new Win2WebArgs()))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("Package Class Entry", form.Text);
                    Assert.Single(Screen.All(form).OfType<MenuStrip>());
                    Assert.Single(Screen.All(form).OfType<EpiTextBox>(), box => box.Name == "txtKeyField");
                }
            });
        }
    }
}
