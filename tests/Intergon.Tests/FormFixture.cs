using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Intergon;
using Xunit;

namespace Intergon.Tests
{
    /// <summary>
    /// One IntergonForm for the whole test run, built as Program builds it, so that its file
    /// object is the shared one that Singleton() returns (the first CPlikIntegron made).
    /// </summary>
    public class FormFixture
    {
        public IntergonForm Form { get; } = new IntergonForm();

        public FormFixture()
        {
            Form.CreateControl();
        }

        /// <summary>
        /// File › New, as the menu runs it; then, as after saving, a selected task's photo is
        /// looked up in a folder instead of a modal request to save first.
        /// </summary>
        public void New()
        {
            Call("nowyToolStripMenuItem_Click", null, EventArgs.Empty);
            IntergonForm.TlastFolder = Form.lastFolder = System.IO.Path.GetTempPath();
        }

        /// <summary>Runs a handler that asks for a name (FormNazwaCzynnosci) and answers it with OK.</summary>
        public void Named(string handler, string name) => Answer<FormNazwaCzynnosci>(d =>
        {
            d.nazwaCzynnosci.Text = name;
            d.DialogResult = DialogResult.OK;
        }, () => Call(handler, null, EventArgs.Empty));

        /// <summary>What a mouse-down on a grid row records (dataGridMouseDown) before DoDragDrop.</summary>
        public void Drag(DataGridView grid, int row)
        {
            FieldInfo fi = typeof(IntergonForm).GetField("mDataGridOperacjeDrag", BindingFlags.Instance | BindingFlags.NonPublic);
            object drag = fi.GetValue(Form);
            drag.GetType().GetField("Origin").SetValue(drag, grid);
            drag.GetType().GetField("RowIndex").SetValue(drag, row);
            drag.GetType().GetField("Text").SetValue(drag, grid.Rows[row].Cells[0].Value);
            fi.SetValue(Form, drag);
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(IntergonForm).GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(Form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public T Get<T>(string field) =>
            (T)typeof(IntergonForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

        internal CPlikIntegron Plik => Get<CPlikIntegron>("mPlikIntegron");

        /// <summary>
        /// Runs <paramref name="action"/>; the first modal TDialog it opens is handed to
        /// <paramref name="answer"/>, which fills it and closes it.
        /// </summary>
        public static void Answer<TDialog>(Action<TDialog> answer, Action action) where TDialog : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Runs a menu handler and answers every dialog it opens: a file or folder dialog gets
        /// <paramref name="path"/> and OK, a message box is closed.
        /// </summary>
        public void Menu(string handler, string path = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.OfType<Form>().Where(x => x.Visible && x != Form).ToArray())
                {
                    object owner = d.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(d);
                    if (owner is FileDialog file) file.FileName = path;
                    if (owner is FolderBrowserDialog folder) folder.SelectedPath = path;
                    d.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { Call(handler, null, EventArgs.Empty); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static T Control<T>(Form form, string name) where T : Control =>
            (T)form.Controls.Find(name, true).First();
    }

    [CollectionDefinition("Form")]
    public class FormCollection : ICollectionFixture<FormFixture> { }
}
