using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

// The program keeps its state in static fields.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TimeIsMoney.Tests
{
    /// <summary>A fresh database file for each test, and plain SQL on it.</summary>
    internal static class Db
    {
        /// <summary>Points Global at a new file, which the program's first connection creates.</summary>
        public static void New()
        {
            Global.DatabasePath = Path.Combine(Path.GetTempPath(), "tim-" + Guid.NewGuid().ToString("N") + ".tim");
            Global.LoadGlobals(false);
        }

        public static List<object[]> Rows(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var conn = new SqliteConnection("Data Source=" + Global.DatabasePath))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (object v in values)
                        cmd.Parameters.Add(new SqliteParameter { Value = v });
                    using (SqliteDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var row = new object[r.FieldCount];
                            r.GetValues(row);
                            rows.Add(row);
                        }
                }
            }
            return rows;
        }

        public static void Exec(string sql, params object[] values)
        {
            Rows(sql, values);
        }

        public static long Count(string table)
        {
            return (long)Rows("SELECT COUNT(*) FROM " + table)[0][0];
        }
    }

    /// <summary>
    /// The program reads its report templates from AppRes beside the program, which under the test
    /// host is the host's own folder: while the report tests run, the built templates stand there.
    /// </summary>
    public sealed class Templates : IDisposable
    {
        private readonly string folder = Path.Combine(Application.StartupPath, "AppRes");
        private readonly bool placed;

        public Templates()
        {
            if (Directory.Exists(folder))
                return;
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppRes")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            placed = true;
        }

        public void Dispose()
        {
            if (placed)
                Directory.Delete(folder, true);
        }
    }

    /// <summary>Runs the program under another culture while it lives.</summary>
    internal sealed class Culture : IDisposable
    {
        private readonly CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;

        public Culture(string name)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
        }

        public void Dispose()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = was;
        }
    }

    /// <summary>Reaches a form's private controls and handlers, as its own code does.</summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>Raises a control's or menu item's Click, as a user's click does.</summary>
        public static void Click(object form, string field)
        {
            object item = Get<object>(form, field);
            item.GetType().GetMethod("OnClick", Any).Invoke(item, new object[] { EventArgs.Empty });
        }

        public static string Text(object form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        public static void SetText(object form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }
    }

    /// <summary>
    /// Answers in turn each modal dialog that opens while it lives, from a Windows Forms timer,
    /// and keeps each one's message. A dialog with no answer left, or whose answer fails, is cancelled, so no test hangs.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Queue<Action<Form>> answers;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Messages = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : f => f.DialogResult = DialogResult.Cancel;
                // Answered after this tick returns, so that the timer goes on for a dialog that the answer opens.
                dialog.BeginInvoke((Action)delegate
                {
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception e)
                    {
                        Messages.Add(e.Message);
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                });
            };
            timer.Start();
        }

        public static Action<Form> Press(string button)
        {
            return f => Controls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>Types the file name into a save dialog and presses Save.</summary>
        public static Action<Form> SaveAs(string path)
        {
            return f =>
            {
                Controls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press("Save")(f);
            };
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
