/*
 * Wires a profile's New, Load, Save and Save As commands into a WinForms menu strip. The
 * constructor reuses an existing top-level File item or appends one, then adds the four entries to
 * its drop-down. Each click handler forwards straight to the matching AbstractProfile method.
 */
using System;
using System.Windows.Forms;

namespace CAPS_CMN.Utils
{
    public class ProfileControl
    {
        private MenuStrip menu;
        private AbstractProfile profile;

        /// <summary>
        /// With a null menu nothing is added and no handler is attached, though the profile is
        /// still stored. Each construction on the same menu appends another full set of four
        /// entries.
        /// </summary>
        public ProfileControl(AbstractProfile _profile, MenuStrip _menu)
        {
            profile = _profile;
            menu    = _menu;

            if (menu != null)
            {
                ToolStripMenuItem fileMenu = null;
                // Only the first matching item is used, and the match goes through
                // StringUtils.IsEqualIgnoreCase rather than exact text.
                foreach (ToolStripMenuItem item in menu.Items)
                {
                    if (StringUtils.IsEqualIgnoreCase(item.Text, "File"))
                    {
                        fileMenu = item;
                        break;
                    }
                }

                if (fileMenu == null)
                {
                    fileMenu = new ToolStripMenuItem("File");
                    menu.Items.Add(fileMenu);
                }

                var newMenu  = new ToolStripMenuItem("New");
                var loadMenu = new ToolStripMenuItem("Load");
                var saveMenu = new ToolStripMenuItem("Save");
                var saveAs   = new ToolStripMenuItem("Save As ...");

                fileMenu.DropDownItems.Add(newMenu);
                fileMenu.DropDownItems.Add(loadMenu);
                fileMenu.DropDownItems.Add(saveMenu);
                fileMenu.DropDownItems.Add(saveAs);

                newMenu.Click  += newMenu_Click;
                loadMenu.Click += loadMenu_Click;
                saveAs.Click   += saveAsMenu_Click;
                saveMenu.Click += saveMenu_Click;
            }
        }

        private void loadMenu_Click(object sender, EventArgs e)
        {
            profile.Open();
        }

        private void newMenu_Click(object sender, EventArgs e)
        {
            profile.New();
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            profile.Save();
        }

        private void saveAsMenu_Click(object sender, EventArgs e)
        {
            profile.SaveAs();
        }
    }
}
