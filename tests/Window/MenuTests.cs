/*
 * Drives the File menu's project dialogs and the Language menu on the one shared main window. Each
 * test calls a handler directly, and Window.Modal or Window.Answer fills in and closes the modal
 * forms that the handler opens. The control, the project library and the saved settings carry over
 * from test to test. Project names carry a Guid so they don't match names already in the library.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CAV_Product_Selector;
using CAV_Product_Selector.Projects;
using CAV_Product_Selector.Properties;
using VAV_Damper_Selector.Languages;
using Xunit;

namespace Tests.Window
{
    /// <summary>
    /// The File menu's project dialogs and the Language menu, run as the window runs them.
    /// </summary>
    [Collection("Window")]
    public class MenuTests
    {
        /// <summary>
        /// Window.Control shows MainForm.Default on first use only, so every test in the collection
        /// works on the same control.
        /// </summary>
        readonly MainUserControl muc = Window.Control;

        [Fact]
        public void Picking_a_language_relabels_the_window_and_is_kept()
        {
            var menu = Window.Get<ToolStripMenuItem>(muc, "languageToolStripMenuItem");
            muc.cmbType.SelectedItem = "Optima-S";
            try
            {
                Pick(menu, "Swedish");
                Assert.Equal("Optima-S", muc.cmbType.SelectedItem);
                // Takes the first column of the Swedish table as an array, so each control's text
                // is compared with the entry at a fixed index.
                string[] swedish = new LorleLio.LanguageData().GetLanguage("Swedish").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0] as string).ToArray();
                Assert.Equal(swedish[11], muc.btnCalculate.Text);
                Assert.Equal(swedish[57], muc.TabPage3.Text);
                Assert.Equal(swedish[27], muc.FileToolStripMenuItem.Text);
                Assert.Equal(swedish[60], muc.Label47.Text);
                // Reload rereads the stored settings, so this checks that the language was saved,
                // not just set in memory.
                Settings.Default.Reload();
                Assert.Equal("Swedish", Settings.Default.Language);
            }
            finally
            {
                // Switching back to English leaves later tests, such as the one comparing
                // Language.GetString(37), on the English texts.
                Pick(menu, "English");
            }
        }

        static void Pick(ToolStripMenuItem menu, string language)
        {
            // First throws if no drop-down item has exactly this text.
            ToolStripItem item = menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == language);
            Window.Call(Window.Control, "languageToolStripMenuItem_DropDownItemClicked", menu, new ToolStripItemClickedEventArgs(item));
        }

        /// <summary>
        /// Types the name and presses Create, and gives any other modal form, such as a message
        /// box, OK. If Create leaves the dialog open, it is closed so that Modal can return.
        /// Returns the captions of all modal forms seen.
        /// </summary>
        List<string> NewProject(string name)
        {
            return Window.Modal(() => muc.NewProjectToolStripMenuItem_Click(null, null), f =>
            {
                var dialog = f as NewProjectDialog;
                if (dialog == null) { f.DialogResult = DialogResult.OK; return; }
                dialog.txtProjectName.Text = name;
                dialog.btnCreateProject_Click(null, null);
                if (dialog.Visible) dialog.Close();
            });
        }

        [Fact]
        public void A_saved_project_opens_again_with_its_lines_after_another_is_created()
        {
            string saved = "Saved " + Guid.NewGuid(), other = "Other " + Guid.NewGuid();
            muc.cmbType.SelectedItem = "Optima-R";
            // The new line is the grid's last row, so its ElvisCode is kept to check that same row
            // after reopening.
            Window.Answer(DialogResult.Yes, () => muc.btnAddProj_Click(null, null));
            object code = muc.grdProject.Rows[MainWindowTests.ProjectLines(muc) - 1].Cells["ElvisCode"].Value;
            int lines = MainWindowTests.ProjectLines(muc);

            Window.Modal(() => muc.SaveProjectToolStripMenuItem_Click(null, null), f =>
            {
                var dialog = (SaveProjectDialog)f;
                dialog.txtProjectName.Text = saved;
                dialog.btnSaveProject_Click(null, null);
            });
            Assert.Equal(saved, muc.txtProjectName.Text);

            NewProject(other);
            Assert.Equal(other, muc.txtProjectName.Text);
            // A new project starts with an empty grid, so the reopened lines can only come from
            // the saved project.
            Assert.Equal(0, MainWindowTests.ProjectLines(muc));

            Window.Modal(() => muc.OpenProjectToolStripMenuItem_Click(null, null), f =>
            {
                var dialog = (OpenProjectDialog)f;
                dialog.lstProjects.SelectedItem = saved;
                dialog.btnOpenProject_Click(null, null);
            });
            Assert.Equal(saved, muc.txtProjectName.Text);
            Assert.Equal(lines, MainWindowTests.ProjectLines(muc));
            Assert.Equal(code, muc.grdProject.Rows[lines - 1].Cells["ElvisCode"].Value);
        }

        [Fact]
        public void A_dialog_first_made_with_new_and_closed_is_not_handed_out_again()
        {
            var created = new NewProjectDialog();
            created.Show();
            created.Close();
            // Closing an instance made with new must not leave Default handing out a disposed
            // form.
            Assert.False(NewProjectDialog.Default.IsDisposed);

            var saving = new SaveProjectDialog { myCurrentProject = muc.myCurrentProject };
            saving.Show();
            saving.Close();
            Assert.False(SaveProjectDialog.Default.IsDisposed);
        }

        [Fact]
        public void An_empty_project_name_is_refused()
        {
            string before = muc.txtProjectName.Text;
            // An empty name should bring up a box captioned with string 37, and the window's
            // project name must not change.
            Assert.Contains(Language.GetString(37), NewProject(""));
            Assert.Equal(before, muc.txtProjectName.Text);
        }

        [Fact]
        public void A_deleted_project_is_gone_and_the_rest_are_renumbered()
        {
            string doomed = "Doomed " + Guid.NewGuid(), middle = "Middle " + Guid.NewGuid(), kept = "Kept " + Guid.NewGuid();
            NewProject(doomed);
            // The line goes into doomed, since doomed is the current project at this point. Middle
            // and kept stay empty.
            Window.Answer(DialogResult.Yes, () => muc.btnAddProj_Click(null, null));
            NewProject(middle);
            NewProject(kept);
            var library = muc.myCurrentProject.ProjectLibrary;
            // Read before deleting, because deletion renumbers the projects after the deleted one.
            int keptNumber = library.ProjectNameExists(kept);

            string[] listed = null;
            Window.Modal(() => muc.DeleteToolStripMenuItem_Click(null, null), f =>
            {
                var dialog = f as DeleteProjectDialog;
                // The confirmation box is answered Yes.
                if (dialog == null) { f.DialogResult = DialogResult.Yes; return; }
                dialog.lstProjects.SelectedItem = doomed;
                dialog.btnDeleteProject_Click(null, null);
                listed = dialog.lstProjects.Items.Cast<string>().ToArray();
                dialog.Close();
            });

            Assert.DoesNotContain(doomed, listed);
            Assert.Equal(-1, library.ProjectNameExists(doomed));
            // Kept comes after doomed, so its number drops by one: for example, 5 becomes 4.
            Assert.Equal(keptNumber - 1, library.ProjectNameExists(kept));
            Assert.Equal(keptNumber - 1, muc.myCurrentProject.Header.myProjectNumber);
            // Middle still has no lines, which shows that doomed's line did not move onto another
            // project's number.
            Assert.Equal(0, muc.myCurrentProject.ProjectData.GetProjectFile(library.ProjectNameExists(middle)).Count);
            // Numbers must run 1 to count with no gap: for example, 1, 2, 3, 4 for four projects.
            Assert.Equal(Enumerable.Range(1, library.GetProjectHeaders().Count), library.GetProjectHeaders().Select(h => h.myProjectNumber));
        }
    }
}
