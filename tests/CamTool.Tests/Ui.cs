using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CamIf;
using pctool_gui_24C23x_fpd_sdi;

namespace CamTool.Tests
{
    /// <summary>
    /// Drives Form1 as Program builds it, on the adapter-and-camera stand-in. Every action runs
    /// with a timer that answers the dialogs it opens: a file dialog takes the next path, a
    /// message box is recorded as "caption: text" and closed with OK or Yes.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Sets the given register/value pairs on the camera, then builds and shows Form1. A
        /// bootloader that a failed test left running is sent back to the normal state first.
        /// </summary>
        public static Form1 Start(params byte[] registerValuePairs)
        {
            Camif.Connect();
            Camif.I2CWriteBuf(2, new byte[] { Camif.REBOOT, 0x01 });
            for (int i = 0; i < registerValuePairs.Length; i += 2)
                Camif.WriteReg(registerValuePairs[i], registerValuePairs[i + 1]);
            Form1 form = null;
            Answer(() => { form = new Form1(); form.Show(); });
            return form;
        }

        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        public static string Temp()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".img");
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Raises a control's event the way a user does, through its wiring.</summary>
        public static List<string> Raise(Control control, string onEvent, params string[] files)
        {
            return Answer(() => control.GetType().GetMethod(onEvent, Any).Invoke(control, new object[] { EventArgs.Empty }), files);
        }

        public static List<string> Click(Form form, string name, params string[] files)
        {
            return Raise(Get<Control>(form, name), "OnClick", files);
        }

        public static void Scroll(Form form, string name, int value)
        {
            TrackBar bar = Get<TrackBar>(form, name);
            bar.Value = value;
            Raise(bar, "OnScroll");
        }

        public static void Check(Form form, string name, bool on)
        {
            Answer(() => Get<CheckBox>(form, name).Checked = on);
        }

        public static void Select(Form form, string name, int index)
        {
            Answer(() => Get<ComboBox>(form, name).SelectedIndex = index);
        }

        public static List<string> Type(Form form, string name, string text, string button)
        {
            Get<TextBox>(form, name).Text = text;
            return Click(form, button);
        }

        /// <summary>Sets the stand-in camera's password and enters the upgrader state.</summary>
        public static void Upgrader(Form form)
        {
            Type(form, "textBox_password", "0x1234", "button_set_password");
            Click(form, "button_upgrader_mode");
        }

        public static List<string> Answer(Action action, params string[] files)
        {
            var shown = new List<string>();
            var answered = new Dictionary<Form, int>();
            int next = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (dialog is Form1 || !dialog.Visible)
                            continue;
                        // A dialog that is still open two seconds after its answer is closed.
                        if (answered.ContainsKey(dialog))
                        {
                            if (++answered[dialog] > 40)
                                dialog.Close();
                            continue;
                        }
                        answered[dialog] = 0;
                        var controls = All(dialog).ToList();
                        var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name == null)
                            shown.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", Any)?.GetValue(dialog));
                        else if (next < files.Length)
                            name.Text = files[next++];
                        else
                        {
                            dialog.Close();
                            continue;
                        }
                        var button = controls.OfType<Button>().FirstOrDefault(b => new[] { "OK", "Yes", "Open", "Save" }.Contains(b.Text.Replace("&", "")));
                        if (button == null)
                            dialog.Close();
                        else
                            button.PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }
    }
}
