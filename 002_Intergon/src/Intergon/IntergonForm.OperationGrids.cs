/*
 * Lets the user build a station's tasks, basic operations and main operations in five grids. The
 * model lists in mStanowisko are kept in step with the grid rows, index for index. A mouse press
 * records the dragged row in mDataGridOperacjeDrag, and every DragEnter, DragOver and DragDrop
 * handler and the bin (kosz) read that shared record. Each grid accepts a drop only from itself,
 * which reorders rows. The two element grids also accept rows from their source list, which adds
 * an element. Selection handlers rebuild each element grid from the operation selected in its
 * parent grid, so edits to elements always go through that selected operation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// The row under the mouse becomes the dragged row. The origin stays until the next mouse
        /// press replaces it, because Mono can deliver the drop after DoDragDrop has returned.
        /// </summary>
        private void dataGridMouseDown(object sender, MouseEventArgs e, DataGridView grid)
        {
            // HitTest gives -1 outside the data rows. A press there returns before starting a
            // drag, and the record from the previous press stays in place.
            int wiersz = grid.HitTest(e.X, e.Y).RowIndex;
            if (wiersz < 0) return;
            mDataGridOperacjeDrag.Origin = grid;
            mDataGridOperacjeDrag.RowIndex = wiersz;
            // Column 0 holds the name in every grid handled here. This text is what the element
            // grids add when a row from the task list or the basic operations list is dropped on
            // them.
            mDataGridOperacjeDrag.Text = Convert.ToString(grid.Rows[wiersz].Cells[0].Value);
            grid.DoDragDrop(mDataGridOperacjeDrag.Text, DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged row to the row under the mouse, first in the model list shown by the
        /// grid (Swap*(a, b) moves item b to position a) and then in the grid, so the row index
        /// keeps pointing at the same model entry.
        /// </summary>
        private void DataGridSwapRowsAfterDrag(object sender, DragEventArgs e, DataGridView grid)
        {
            // The drag event gives screen coordinates, and HitTest needs client coordinates.
            Point p = grid.PointToClient(new Point(e.X, e.Y));
            int cel = grid.HitTest(p.X, p.Y).RowIndex;
            int zrodlo = mDataGridOperacjeDrag.RowIndex;
            // Ignores drops outside the rows or onto the row being dragged. It also ignores a
            // recorded index that no longer exists, for example after that row was deleted.
            if (cel < 0 || cel == zrodlo || zrodlo >= grid.Rows.Count) return;

            // listaCzynnosciK shares the task list with dataGridViewCzynnosciUSP, so both reorder
            // mStanowisko's tasks.
            if (grid == dataGridViewCzynnosciUSP || grid == listaCzynnosciK) mStanowisko.SwapCzynnosc(cel, zrodlo);
            else if (grid == dataGridViewOperacjePodstawoweUSP) mStanowisko.SwapOperacjePodstawowe(cel, zrodlo);
            else if (grid == dataGridViewOperacjeGlowneUSP) mStanowisko.SwapOperacjeGlowne(cel, zrodlo);
            else if (grid == dataGridViewCzynnosciOperacjaPoddstawowaUSP)
            {
                // An element grid has no list of its own. Its owner is the operation selected in
                // the parent grid, identified here by name.
                Operacja op = WybranaOperacja(dataGridViewOperacjePodstawoweUSP, mStanowisko.mOperacjePodstawowe);
                if (op == null) return;
                mStanowisko.SwapElementOperacjiPodstawowej(op.Nazwa, cel, zrodlo);
            }
            else if (grid == dataGridViewOperacjePodstawoweOperacjiGlownejUSP)
            {
                Operacja op = WybranaOperacja(dataGridViewOperacjeGlowneUSP, mStanowisko.mOperacjeGlowne);
                if (op == null) return;
                mStanowisko.SwapElementOperacjiGlownej(op.Nazwa, cel, zrodlo);
            }

            // The grid follows the model's move. Rows A, B, C with C (index 2) dropped on A (index
            // 0) give A, B after the removal and C, A, B after the insert, which matches Swap*(0,
            // 2).
            DataGridViewRow row = grid.Rows[zrodlo];
            grid.Rows.Remove(row);
            grid.Rows.Insert(cel, row);
        }

        /// <summary>
        /// The operation of the model list at the selected row of the grid, or null when nothing
        /// is selected or the row has no counterpart in the list.
        /// </summary>
        private Operacja WybranaOperacja(DataGridView grid, List<Operacja> lista)
        {
            if (grid.SelectedCells.Count == 0) return null;
            // Only the first selected cell counts. Its row index doubles as the index into the
            // model list.
            int i = grid.SelectedCells[0].RowIndex;
            return i >= 0 && i < lista.Count ? lista[i] : null;
        }

        /// <summary>
        /// Deletes the dragged row from its grid and the matching entry from the model. The model
        /// goes first, so selection handlers raised by the grid removal already see the new lists.
        /// </summary>
        private void kosz_DragDrop(object sender, DragEventArgs e)
        {
            // A drop ends the hover that DragOver painted red, so the bin colour is reset here as
            // well as in kosz_DragLeave.
            kosz.BackColor = System.Drawing.SystemColors.ControlLight;
            DataGridView grid = mDataGridOperacjeDrag.Origin;
            int i = mDataGridOperacjeDrag.RowIndex;
            // Origin is null before the first drag. An index past the last row means the recorded
            // row is already gone.
            if (grid == null || i >= grid.Rows.Count) return;

            if (grid == dataGridViewCzynnosciUSP)
            {
                mStanowisko.RemoveCzynnosc(i);
                grid.Rows.RemoveAt(i);
                // Elements naming the task were removed from the basic operations too.
                dataGridViewOperacjePodstawoweUSP_SelectionChanged(null, null);
            }
            else if (grid == dataGridViewOperacjePodstawoweUSP)
            {
                // The selected main operation's element grid is rebuilt from the model after the
                // basic operation is removed.
                mStanowisko.RemoveOperacjaPodstawowa(i);
                grid.Rows.RemoveAt(i);
                dataGridViewOperacjeGlowneUSP_SelectionChanged(null, null);
            }
            else if (grid == dataGridViewOperacjeGlowneUSP)
            {
                mStanowisko.RemoveOperacjaGlowna(i);
                grid.Rows.RemoveAt(i);
            }
            else if (grid == dataGridViewCzynnosciOperacjaPoddstawowaUSP)
            {
                Operacja op = WybranaOperacja(dataGridViewOperacjePodstawoweUSP, mStanowisko.mOperacjePodstawowe);
                if (op == null) return;
                // The parent's position in its list selects the operation. The row index selects
                // the element within it.
                mStanowisko.RemoveCzynnoscOperacjiPodstawowej(mStanowisko.mOperacjePodstawowe.IndexOf(op), i);
                grid.Rows.RemoveAt(i);
            }
            else if (grid == dataGridViewOperacjePodstawoweOperacjiGlownejUSP)
            {
                Operacja op = WybranaOperacja(dataGridViewOperacjeGlowneUSP, mStanowisko.mOperacjeGlowne);
                if (op == null) return;
                mStanowisko.RemoveOperacjaPodstawowaOperacjiGlownej(mStanowisko.mOperacjeGlowne.IndexOf(op), i);
                grid.Rows.RemoveAt(i);
            }
        }

        private void kosz_DragOver(object sender, DragEventArgs e)
        {
            // The bin accepts a drag from any grid. kosz_DragDrop then decides what to delete by
            // the recorded origin.
            e.Effect = DragDropEffects.Move;
            kosz.BackColor = System.Drawing.Color.Red;
        }

        private void kosz_DragLeave(object sender, EventArgs e)
        {
            kosz.BackColor = System.Drawing.SystemColors.ControlLight;
        }

        // ---------------------------------------------------------------
        // Lista czynności stanowiska uniwersalnego
        // ---------------------------------------------------------------

        private void dataGridViewCzynnosciUSP_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridMouseDown(sender, e, dataGridViewCzynnosciUSP);
        }

        private void dataGridViewCzynnosciUSP_DragEnter(object sender, DragEventArgs e)
        {
            // Only rows dragged from this grid are accepted. This allows reordering here and
            // blocks items from other grids.
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewCzynnosciUSP_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewCzynnosciUSP_DragDrop(object sender, DragEventArgs e)
        {
            if (mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciUSP)
                DataGridSwapRowsAfterDrag(sender, e, dataGridViewCzynnosciUSP);
        }

        // ---------------------------------------------------------------
        // Operacje podstawowe
        // ---------------------------------------------------------------

        private void DodajNowaOperacjePodstawowa_Click(object sender, EventArgs e)
        {
            FormNazwaCzynnosci nazwa = new FormNazwaCzynnosci();
            // The dialog title follows the chosen language.
            nazwa.Text = CPlikIntegron.mJezyk == JEZYK.Angielski ? "Enter the name of the new basic operation" : "Wpisz nazwę operacji podstawowej";
            if (nazwa.ShowDialog(this) == DialogResult.OK)
            {
                string s = nazwa.nazwaCzynnosci.Text;
                // An empty name adds nothing. The dialog is disposed whether or not a name was
                // entered.
                if (s.Length > 0)
                {
                    // Adding to the model and then to the grid keeps row index i matched to list
                    // entry i.
                    mStanowisko.AddOpercjaPodstawowa(s);
                    dataGridViewOperacjePodstawoweUSP.Rows.Add(s);
                }
            }
            nazwa.Dispose();
        }

        /// <summary>
        /// Main operations refer to basic operations by name, so their elements are renamed
        /// together with the operation.
        /// </summary>
        private void dataGridViewOperacjePodstawoweUSP_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits on a row that has no model entry are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= mStanowisko.mOperacjePodstawowe.Count) return;
            Operacja op = mStanowisko.mOperacjePodstawowe[e.RowIndex];
            string nazwaPrzed = op.Nazwa;
            string nazwaPo = Convert.ToString(dataGridViewOperacjePodstawoweUSP.Rows[e.RowIndex].Cells[0].Value);
            op.Nazwa = nazwaPo;
            // Example: renaming Cut to Trim renames every element named Cut in every main
            // operation, and the selected main operation's grid is then redrawn to show the new
            // name.
            foreach (Operacja opg in mStanowisko.mOperacjeGlowne)
                foreach (ElementOperacji el in opg.Elementy)
                    if (el.Nazwa == nazwaPrzed) el.Nazwa = nazwaPo;
            dataGridViewOperacjeGlowneUSP_SelectionChanged(null, null);
        }

        private void dataGridViewOperacjePodstawoweUSP_SelectionChanged(object sender, EventArgs e)
        {
            // The grid is emptied first, so it stays empty when no basic operation is selected.
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Rows.Clear();
            Operacja op = WybranaOperacja(dataGridViewOperacjePodstawoweUSP, mStanowisko.mOperacjePodstawowe);
            if (op == null) return;
            foreach (ElementOperacji el in op.Elementy)
                dataGridViewCzynnosciOperacjaPoddstawowaUSP.Rows.Add(el.Nazwa, el.CzasTrwania);
        }

        private void dataGridViewOperacjePodstawoweUSP_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void dataGridViewOperacjePodstawoweUSP_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridMouseDown(sender, e, dataGridViewOperacjePodstawoweUSP);
        }

        private void dataGridViewOperacjePodstawoweUSP_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewOperacjePodstawoweUSP_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewOperacjePodstawoweUSP_DragDrop(object sender, DragEventArgs e)
        {
            if (mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweUSP)
                DataGridSwapRowsAfterDrag(sender, e, dataGridViewOperacjePodstawoweUSP);
        }

        /// <summary>
        /// The duration is read as the file reader reads it (ElementOperacji.FloatFromString): a
        /// decimal comma or point, and 0 for text that does not parse.
        /// </summary>
        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the duration column is stored back. Edits to the name column change the grid
            // alone.
            if (e.ColumnIndex != 1) return;
            Operacja op = WybranaOperacja(dataGridViewOperacjePodstawoweUSP, mStanowisko.mOperacjePodstawowe);
            if (op == null || e.RowIndex < 0 || e.RowIndex >= op.Elementy.Count) return;
            string t = Convert.ToString(dataGridViewCzynnosciOperacjaPoddstawowaUSP.Rows[e.RowIndex].Cells[1].Value);
            // The parsed value goes straight into the element's CzasTrwania field through the out
            // argument.
            ElementOperacji.FloatFromString(t, out op.Elementy[e.RowIndex].CzasTrwania);
        }

        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// A task dropped from the task list becomes a new element of the selected basic
        /// operation; a row dragged inside this grid is reordered.
        /// </summary>
        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragDrop(object sender, DragEventArgs e)
        {
            if (mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciUSP)
            {
                Operacja op = WybranaOperacja(dataGridViewOperacjePodstawoweUSP, mStanowisko.mOperacjePodstawowe);
                if (op == null) return;
                // The element is attached by the operation's name. Its grid row starts with a
                // duration of 0.
                mStanowisko.AddElementOperacjiPodstawowej(op.Nazwa, mDataGridOperacjeDrag.Text);
                dataGridViewCzynnosciOperacjaPoddstawowaUSP.Rows.Add(mDataGridOperacjeDrag.Text, 0f);
            }
            else if (mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciOperacjaPoddstawowaUSP)
                DataGridSwapRowsAfterDrag(sender, e, dataGridViewCzynnosciOperacjaPoddstawowaUSP);
        }

        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts tasks from the task list (adding) and rows from this grid (reordering).
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciUSP || mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciOperacjaPoddstawowaUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciUSP || mDataGridOperacjeDrag.Origin == dataGridViewCzynnosciOperacjaPoddstawowaUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragLeave(object sender, EventArgs e)
        {
        }

        private void dataGridViewCzynnosciOperacjaPoddstawowaUSP_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridMouseDown(sender, e, dataGridViewCzynnosciOperacjaPoddstawowaUSP);
        }

        // ---------------------------------------------------------------
        // Operacje główne
        // ---------------------------------------------------------------

        private void DodajNowaOperacjaGlowna_Click(object sender, EventArgs e)
        {
            FormNazwaCzynnosci nazwa = new FormNazwaCzynnosci();
            // The dialog title follows the chosen language.
            nazwa.Text = CPlikIntegron.mJezyk == JEZYK.Angielski ? "Enter the name of the new main operation" : "Wpisz nazwę operacji głównej";
            if (nazwa.ShowDialog(this) == DialogResult.OK)
            {
                string s = nazwa.nazwaCzynnosci.Text;
                if (s.Length > 0)
                {
                    // A new main operation starts with 1 repetition in both the model and the
                    // grid.
                    mStanowisko.AddOpercjaGlowna(s, 1);
                    dataGridViewOperacjeGlowneUSP.Rows.Add(s, 1);
                }
            }
            nazwa.Dispose();
        }

        /// <summary>
        /// AddKopiujOpercjaGlowna keeps the list it is given, so the copy gets its own copies of
        /// the elements; editing one operation then leaves the other unchanged.
        /// </summary>
        private void KopiujOperacjaGlowna_Click(object sender, EventArgs e)
        {
            Operacja op = WybranaOperacja(dataGridViewOperacjeGlowneUSP, mStanowisko.mOperacjeGlowne);
            if (op == null) return;
            // Example: copying PACK adds PACKCopy with the same repetition count.
            string s = op.Nazwa + "Copy";
            List<ElementOperacji> elementy = op.Elementy.Select(el => new ElementOperacji { Nazwa = el.Nazwa, LiczbaPowtorzen = el.LiczbaPowtorzen, CzasTrwania = el.CzasTrwania }).ToList();
            mStanowisko.AddKopiujOpercjaGlowna(s, op.LiczbaPowtorzen, elementy);
            dataGridViewOperacjeGlowneUSP.Rows.Add(s, op.LiczbaPowtorzen);
        }

        /// <summary>
        /// Parsed as Wczytaj parses the saved count (CPlikIntegron.FloatTryParse, 0 when it does
        /// not parse), and the text is kept as the value Wczytaj puts back into the box.
        /// </summary>
        private void LiczbaOpGlowna_TextChanged(object sender, EventArgs e)
        {
            // The parsed count goes straight into the station's LiczbaZestawuOperacji field.
            CPlikIntegron.FloatTryParse(LiczbaOpGlowna.Text, out mStanowisko.LiczbaZestawuOperacji);
            CPlikIntegron.LiczbaZestawuStatic = LiczbaOpGlowna.Text;
        }

        private void dataGridViewOperacjeGlowneUSP_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= mStanowisko.mOperacjeGlowne.Count) return;
            Operacja op = mStanowisko.mOperacjeGlowne[e.RowIndex];
            string t = Convert.ToString(dataGridViewOperacjeGlowneUSP.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // Column 0 is the name and column 1 the repetition count. int.TryParse sets the count
            // to 0 when the text is not a whole number, so abc becomes 0.
            if (e.ColumnIndex == 0) op.Nazwa = t;
            else if (e.ColumnIndex == 1) int.TryParse(t, out op.LiczbaPowtorzen);
        }

        private void dataGridViewOperacjeGlowneUSP_SelectionChanged(object sender, EventArgs e)
        {
            // The grid is emptied first, so it stays empty when no main operation is selected.
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Rows.Clear();
            Operacja op = WybranaOperacja(dataGridViewOperacjeGlowneUSP, mStanowisko.mOperacjeGlowne);
            if (op == null) return;
            foreach (ElementOperacji el in op.Elementy)
                dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Rows.Add(el.Nazwa, el.LiczbaPowtorzen);
        }

        private void dataGridViewOperacjeGlowneUSP_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void dataGridViewOperacjeGlowneUSP_UserCoppyRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void dataGridViewOperacjeGlowneUSP_MouseEnter(object sender, EventArgs e)
        {
        }

        private void dataGridViewOperacjeGlowneUSP_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridMouseDown(sender, e, dataGridViewOperacjeGlowneUSP);
        }

        private void dataGridViewOperacjeGlowneUSP_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewOperacjeGlowneUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewOperacjeGlowneUSP_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewOperacjeGlowneUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewOperacjeGlowneUSP_DragDrop(object sender, DragEventArgs e)
        {
            if (mDataGridOperacjeDrag.Origin == dataGridViewOperacjeGlowneUSP)
                DataGridSwapRowsAfterDrag(sender, e, dataGridViewOperacjeGlowneUSP);
        }

        private void dataGridViewOperacjePodstawoweOperacjiGlownejUSP_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1) return;
            Operacja op = WybranaOperacja(dataGridViewOperacjeGlowneUSP, mStanowisko.mOperacjeGlowne);
            if (op == null || e.RowIndex < 0 || e.RowIndex >= op.Elementy.Count) return;
            // Only the repetition column is stored. For example, 12 becomes 12, and text that does
            // not parse sets the element's count to 0.
            int.TryParse(Convert.ToString(dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Rows[e.RowIndex].Cells[1].Value), out op.Elementy[e.RowIndex].LiczbaPowtorzen);
        }

        /// <summary>
        /// A basic operation dropped from its list becomes a new element of the selected main
        /// operation; a row dragged inside this grid is reordered.
        /// </summary>
        private void dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragDrop(object sender, DragEventArgs e)
        {
            if (mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweUSP)
            {
                Operacja op = WybranaOperacja(dataGridViewOperacjeGlowneUSP, mStanowisko.mOperacjeGlowne);
                if (op == null) return;
                // The basic operation is attached as an element by name. Its grid row starts with
                // 0 repetitions.
                mStanowisko.AddElementOperacjiGlownej(op.Nazwa, mDataGridOperacjeDrag.Text);
                dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Rows.Add(mDataGridOperacjeDrag.Text, 0);
            }
            else if (mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweOperacjiGlownejUSP)
                DataGridSwapRowsAfterDrag(sender, e, dataGridViewOperacjePodstawoweOperacjiGlownejUSP);
        }

        private void dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts basic operations from their list (adding) and rows from this grid
            // (reordering).
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweUSP || mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweOperacjiGlownejUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweUSP || mDataGridOperacjeDrag.Origin == dataGridViewOperacjePodstawoweOperacjiGlownejUSP ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dataGridViewOperacjePodstawoweOperacjiGlownejUSP_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridMouseDown(sender, e, dataGridViewOperacjePodstawoweOperacjiGlownejUSP);
        }
    }
}
