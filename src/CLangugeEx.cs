/*
 * Translates display text through the inherited LConversion lookup and walks WinForms and Sunny.UI
 * controls to replace their text in place. getResult runs every lookup under one lock. When a
 * non-empty text comes back unchanged, it appends that text once per instance to language.txt in
 * the application base directory. EnumControlConvertLanguage picks a branch by the runtime type of
 * its argument and calls getResult on captions, column headers, tab titles or string list items.
 * It recurses into tool strip drop-downs and panel children, and hands any other Control to the
 * base implementation.
 */
using LanguageConversion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CanMiniIMU
{
    /// <summary>
    /// 重写多语言，解决并发冲突问题
    /// </summary>
    public class CLangugeEx : LConversion
    {
        /// <summary>
        /// Guards both the base lookup and haseSet, so concurrent callers never run either at the
        /// same time.
        /// </summary>
        object lockObj = new object();

        /// <summary>
        /// Holds the texts already written to language.txt by this instance. A new process starts
        /// with an empty set, so the same text can be appended again in a later run.
        /// </summary>
        HashSet<string> haseSet = new HashSet<string>();

        /// <summary>
        /// Passes the configuration file path and language code straight to the base; Common.init
        /// supplies the path returned by TempXmlFile.
        /// </summary>
        public CLangugeEx(string configureFile, byte languageType) : base(configureFile, languageType)
        {
        }

        /// <summary>
        /// Declared without override, so it hides the base getResult: only calls made through a
        /// CLangugeEx reference get the locking and logging. An empty or null input is returned as
        /// the base gives it and is never logged.
        /// </summary>
        public string getResult(string sContent, string groupName = "message")
        {
            lock (lockObj)
            {
                string result = base.getResult(sContent, groupName);
                // A result equal to the input is taken as a missing entry. For example, if "Open"
                // comes back as "Open" it is logged, while a translated value is not.
                if (!string.IsNullOrEmpty(sContent) && sContent.Equals(result))
                {
                    if (!haseSet.Contains(sContent))
                    {
                        haseSet.Add(sContent);
                        // The append happens inside the lock, so two threads missing the same text
                        // produce one record. An error writing the file propagates out of
                        // getResult to its caller.
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + @"\language.txt", "<record>" + sContent + "|undefind</record>\r\n");
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// 重写柙举窗体中的各个控件
        /// </summary>
        /// <param name="ctrlGroup"></param>
        /// <param name="groupName"></param>
        public void EnumControlConvertLanguage(object ctrlGroup, string groupName = "message")
        {
            // Checked first, so any control deriving from ToolStrip is handled here rather than by
            // the Control fallback at the end. The branch returns even when the strip has no
            // items.
            if (ctrlGroup is System.Windows.Forms.ToolStrip)
            {
                System.Windows.Forms.ToolStrip _toolstrip = ctrlGroup as System.Windows.Forms.ToolStrip;//工具
                if (_toolstrip.Items.Count > 0)
                {
                    for (int ii = 0; ii < _toolstrip.Items.Count; ii++)
                    {
                        System.Windows.Forms.ToolStripItem sitm = _toolstrip.Items[ii];
                        sitm.Text = getResult(sitm.Text);
                        // Drop-down buttons get their children converted by a nested call after
                        // their own caption is set. Nested calls use the default "message" group
                        // whatever groupName was passed.
                        if (sitm is System.Windows.Forms.ToolStripDropDownButton)
                            EnumControlConvertLanguage(sitm);
                        // A menu bar's items are menu items: their entries are converted in the
                        // nested call.
                        if (sitm is System.Windows.Forms.ToolStripMenuItem)
                            EnumControlConvertLanguage(sitm);
                    }
                }
                return;
            }
            else if (ctrlGroup is System.Windows.Forms.ToolStripDropDownButton)
            {
                System.Windows.Forms.ToolStripDropDownButton _toolDropStrip = ctrlGroup as System.Windows.Forms.ToolStripDropDownButton; //下拉按钮
                if (_toolDropStrip.DropDownItems.Count > 0)
                {
                    for (int ii = 0; ii < _toolDropStrip.DropDownItems.Count; ii++)
                    {
                        System.Windows.Forms.ToolStripItem ds = _toolDropStrip.DropDownItems[ii];
                        ds.Text = getResult(ds.Text);
                        if (ds is System.Windows.Forms.ToolStripDropDownButton)
                            EnumControlConvertLanguage(ds);
                        if (ds is System.Windows.Forms.ToolStripMenuItem)
                            EnumControlConvertLanguage(ds);
                    }
                }
                return;
            }
            else if (ctrlGroup is System.Windows.Forms.ToolStripMenuItem)
            {
                // Converts only the direct entries of a menu item; deeper submenus are not visited
                // from this branch.
                System.Windows.Forms.ToolStripMenuItem _toolItem = ctrlGroup as System.Windows.Forms.ToolStripMenuItem; //主菜单
                if (_toolItem.DropDownItems.Count > 0)
                {
                    for (int ii = 0; ii < _toolItem.DropDownItems.Count; ii++)
                    {
                        _toolItem.DropDownItems[ii].Text = getResult(_toolItem.DropDownItems[ii].Text);
                    }
                }
                return;
            }
            else if (ctrlGroup is System.Windows.Forms.ToolStripButton)
            {
                System.Windows.Forms.ToolStripButton _userForm = ctrlGroup as System.Windows.Forms.ToolStripButton;//按钮
                _userForm.Text = getResult(_userForm.Text);
                return;
            }
            else if (ctrlGroup is UListView.LstView)
            {
                // Only the column header texts are converted here.
                UListView.LstView _userForm = ctrlGroup as UListView.LstView;
                if (_userForm.Columns.Count > 0)
                {
                    for (int j = 0; j < _userForm.Columns.Count; j++)
                    {
                        _userForm.Columns[j].Text = getResult(_userForm.Columns[j].Text, "message");
                    }
                }
                return;
            }
            else if (ctrlGroup is Sunny.UI.UITabControl)
            {
                // Each tab page title is converted; the controls inside the pages are not visited
                // from this branch.
                Sunny.UI.UITabControl uITabControl = ctrlGroup as Sunny.UI.UITabControl;
                for (int j = 0; j < uITabControl.TabPages.Count; j++)
                {
                    uITabControl.TabPages[j].Text = getResult(uITabControl.TabPages[j].Text, "message");
                }

                return;
            }
            else if (ctrlGroup is System.Windows.Forms.Button)
            {
                System.Windows.Forms.Button _userForm = ctrlGroup as System.Windows.Forms.Button;
                _userForm.Text = getResult(_userForm.Text, "message");
                return;
            }
            else if (ctrlGroup is Sunny.UI.UIButton)
            {
                Sunny.UI.UIButton _userForm = ctrlGroup as Sunny.UI.UIButton;
                _userForm.Text = getResult(_userForm.Text, "message");
                return;
            }
            else if (ctrlGroup is Sunny.UI.UIComboBox)
            {
                Sunny.UI.UIComboBox _userForm = ctrlGroup as Sunny.UI.UIComboBox;
                // Only items stored as strings are replaced; other item objects keep their display
                // text. Writing back by index keeps the item order unchanged.
                for (int i = 0; i < _userForm.Items.Count; i++)
                {
                    if (_userForm.Items[i] is string)
                        _userForm.Items[i] = getResult((string)(_userForm.Items[i]), "message");
                }

                if (ctrlGroup is Sunny.UI.UIPanel)
                {
                    Sunny.UI.UIPanel _up = ctrlGroup as Sunny.UI.UIPanel;
                    for (int ii = 0; ii < _up.Controls.Count; ii++)
                    {
                        EnumControlConvertLanguage(_up.Controls[ii]);
                    }
                }
            }
            else if (ctrlGroup is Sunny.UI.UIPanel)
            {
                // Recurses into every child, so nested panels are converted to any depth. Children
                // are passed without groupName, so their lookups use "message".
                Sunny.UI.UIPanel _up = ctrlGroup as Sunny.UI.UIPanel;
                for (int ii = 0; ii < _up.Controls.Count; ii++)
                {
                    EnumControlConvertLanguage(_up.Controls[ii]);
                }
            }
            else if (ctrlGroup is System.Windows.Forms.StatusStrip)
            {
                System.Windows.Forms.StatusStrip _userForm = ctrlGroup as System.Windows.Forms.StatusStrip;
                for (int j = 0; j < _userForm.Items.Count; j++)
                {
                    _userForm.Items[j].Text = getResult(_userForm.Items[j].Text, "message");
                }

            }
            else if (ctrlGroup is System.Windows.Forms.ComboBox)
            {
                System.Windows.Forms.ComboBox _userForm = ctrlGroup as System.Windows.Forms.ComboBox;
                for (int i = 0; i < _userForm.Items.Count; i++)
                {
                    if (_userForm.Items[i] is string)
                        _userForm.Items[i] = getResult((string)(_userForm.Items[i]), "message");
                }
            }
            else if (ctrlGroup is System.Windows.Forms.Panel)
            {
                System.Windows.Forms.Panel _up = ctrlGroup as System.Windows.Forms.Panel;
                for (int ii = 0; ii < _up.Controls.Count; ii++)
                {
                    EnumControlConvertLanguage(_up.Controls[ii]);
                }

            }
            else if (ctrlGroup is System.Windows.Forms.Control)
            {
                // Any other Control goes to the inherited routine with the caller's groupName.
                // Exceptions it throws are discarded, so when this call comes from a panel loop
                // the remaining siblings are still converted.
                try
                {
                    base.EnumControlConvertLanguage(ctrlGroup, groupName);
                }
                catch (Exception)
                {
                }
                return;
            }

        }
    }
}
