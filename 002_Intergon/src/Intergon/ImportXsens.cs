using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Intergon
{
    /// <summary>
    /// Reads the workbook exported by Xsens MVN. Each marker of the "Markers" sheet starts a task,
    /// and the task gets the raw joint angles of its middle frame from "Joint Angles ZXY".
    /// </summary>
    class ImportXsens
    {
        public CStanowiskoPracy mShiftRiskX = new CStanowiskoPracy();

        CPlikIntegron mPlik;

        /// <summary>
        /// Which "Joint Angles ZXY" column feeds which Katy field (L = left, P = right). The
        /// symbols are the form's labels of the angles.
        /// </summary>
        static readonly string[,] mMapowanie =
        {
            { "SzyjaQ1", "C1 Head Flexion/Extension" },                       // τ head tilt
            { "SzyjaQ2", "C1 Head Axial Bending" },                           // φ head rotation
            { "SzyjaQ3", "C1 Head Lateral Bending" },                         // χ head bending to the side
            { "LedzwiowaQ1", "L5S1 Flexion/Extension" },                      // α back flexion (sagittal)
            { "LedzwiowaQ2", "L5S1 Lateral Bending" },                        // β back lateral bending (frontal)
            { "LedzwiowaQ3", "L5S1 Axial Bending" },                          // γ back rotation (transverse)
            { "GornaQ1L", "Left Shoulder Flexion/Extension" },                // q1 arm flexion/extension
            { "GornaQ1P", "Right Shoulder Flexion/Extension" },
            { "GornaQ2L", "Left Shoulder Abduction/Adduction" },              // q2 arm abduction/adduction
            { "GornaQ2P", "Right Shoulder Abduction/Adduction" },
            { "GornaQ3L", "Left Shoulder Internal/External Rotation" },       // q3 arm rotation
            { "GornaQ3P", "Right Shoulder Internal/External Rotation" },
            { "GornaQ4L", "Left Elbow Flexion/Extension" },                   // q4 elbow flexion
            { "GornaQ4P", "Right Elbow Flexion/Extension" },
            { "GornaQ5L", "Left Elbow Pronation/Supination" },                // q5 forearm rotation
            { "GornaQ5P", "Right Elbow Pronation/Supination" },
            { "GornaQ6L", "Left Wrist Ulnar Deviation/Radial Deviation" },    // q6 wrist abduction/adduction
            { "GornaQ6P", "Right Wrist Ulnar Deviation/Radial Deviation" },
            { "GornaQ7L", "Left Wrist Flexion/Extension" },                   // q7 wrist flexion/extension
            { "GornaQ7P", "Right Wrist Flexion/Extension" },
            { "DolnaQ1L", "Left Hip Flexion/Extension" },                     // Ω hip angle
            { "DolnaQ1P", "Right Hip Flexion/Extension" },
            { "DolnaQ2L", "Left Knee Flexion/Extension" },                    // Ɵ knee angle
            { "DolnaQ2P", "Right Knee Flexion/Extension" },
        };

        /// <summary>
        /// Fills a new mShiftRiskX from the file. On failure it returns false with mShiftRiskX empty, and the reason and
        /// the last step are left in mExceptionString and mImportOperacja of CPlikIntegron.Singleton().
        /// A task ends at the frame before the next marker, the last one at the last frame of the
        /// recording, and its time counts its frames from begin to end at the frame rate.
        /// </summary>
        public bool ImportXsensy(string fileName)
        {
            mShiftRiskX = new CStanowiskoPracy();
            mPlik = CPlikIntegron.Singleton();
            try
            {
                mPlik.mImportOperacja = "Otwieranie pliku Xsens";
                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(fileName, false))
                {
                    WorkbookPart wb = doc.WorkbookPart;

                    mPlik.mImportOperacja = "Pobieranie Frame Rate z arkusza General Information";
                    List<string> w = Wiersze(wb, "General Information").FirstOrDefault(x => x.Contains("Frame Rate")) ?? throw Brak("Frame Rate");
                    double fps = Liczba(w[w.IndexOf("Frame Rate") + 1]);

                    mPlik.mImportOperacja = "Wczytywanie arkusza Markers";
                    List<Task> czynnosci = mShiftRiskX.mCzynnosci;
                    int kF = -1, kT = -1;
                    foreach (List<string> m in Wiersze(wb, "Markers"))
                    {
                        if (kF < 0)
                        {
                            // The marker's text is the first column that is not Frame.
                            kF = m.IndexOf("Frame");
                            kT = m.FindIndex(h => h != "" && h != "Frame");
                            if (kF < 0) throw Brak("Markers: Frame");
                            continue;
                        }
                        Task t = new Task();
                        t.Nazwa = m.ElementAtOrDefault(kT) ?? "";
                        t.numberOfTaskBegin = Liczba(m[kF]);
                        czynnosci.Add(t);
                    }

                    // The angles of every frame are kept, because the last task's middle frame is
                    // known only once the last frame has been read.
                    mPlik.mImportOperacja = "Wczytywanie arkusza Joint Angles ZXY";
                    int[] kol = null;
                    Dictionary<double, double[]> katy = new Dictionary<double, double[]>();
                    double ostatnia = 0;
                    foreach (List<string> r in Wiersze(wb, "Joint Angles ZXY"))
                    {
                        if (kol == null)
                        {
                            kF = r.IndexOf("Frame");
                            kol = new int[mMapowanie.GetLength(0)];
                            for (int i = 0; i < kol.Length; i++)
                                if ((kol[i] = r.IndexOf(mMapowanie[i, 1])) < 0) throw Brak("Joint Angles ZXY: " + mMapowanie[i, 1]);
                            if (kF < 0) throw Brak("Joint Angles ZXY: Frame");
                            continue;
                        }
                        double[] a = new double[kol.Length];
                        for (int i = 0; i < kol.Length; i++)
                            a[i] = Liczba(r[kol[i]]);
                        ostatnia = Liczba(r[kF]);
                        katy[ostatnia] = a;
                    }

                    for (int i = 0; i < czynnosci.Count; i++)
                    {
                        Task t = czynnosci[i];
                        t.numberOfTaskEnd = i + 1 < czynnosci.Count ? czynnosci[i + 1].numberOfTaskBegin - 1 : ostatnia;
                        t.numberOfTaskPhoto = t.numberOfTaskBegin + Math.Floor((t.numberOfTaskEnd - t.numberOfTaskBegin) / 2);
                        t.timeOfTask = (t.numberOfTaskEnd - t.numberOfTaskBegin + 1) / fps;

                        mPlik.mImportOperacja = "Pobieranie kątów klatki " + t.numberOfTaskPhoto;
                        double[] a;
                        if (!katy.TryGetValue(t.numberOfTaskPhoto, out a)) throw Brak("Joint Angles ZXY: Frame " + t.numberOfTaskPhoto);
                        object k = t.Katy;
                        for (int j = 0; j < a.Length; j++)
                            typeof(BodyPostureAngels).GetField(mMapowanie[j, 0]).SetValue(k, a[j]);
                        t.Katy = (BodyPostureAngels)k;
                    }
                }
            }
            catch (Exception ex)
            {
                mShiftRiskX = new CStanowiskoPracy();
                mPlik.mExceptionString = ex.Message;
                return false;
            }
            return true;
        }

        static Exception Brak(string co)
        {
            return new Exception((CPlikIntegron.mJezyk == JEZYK.Polski ? "Brak w pliku: " : "Missing in the file: ") + co);
        }

        /// <summary>
        /// Cells hold numbers in the file format's own notation, whatever the culture.
        /// </summary>
        static double Liczba(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The rows of a sheet, one text per column (an empty cell gives ""). Rows are read one at a
        /// time, so a long recording is not loaded at once.
        /// </summary>
        IEnumerable<List<string>> Wiersze(WorkbookPart wb, string arkusz)
        {
            Sheet s = wb.Workbook.Descendants<Sheet>().FirstOrDefault(x => x.Name == arkusz) ?? throw Brak(arkusz);
            using (OpenXmlReader reader = OpenXmlReader.Create((WorksheetPart)wb.GetPartById(s.Id)))
            {
                while (reader.Read())
                {
                    if (reader.ElementType != typeof(Row) || !reader.IsStartElement)
                        continue;
                    List<string> w = new List<string>();
                    foreach (Cell c in ((Row)reader.LoadCurrentElement()).Elements<Cell>())
                    {
                        int k = 0;
                        foreach (char z in c.CellReference?.Value?.TakeWhile(char.IsLetter) ?? "")
                            k = k * 26 + char.ToUpperInvariant(z) - 'A' + 1;
                        while (w.Count < k - 1)
                            w.Add("");
                        string t = c.DataType != null && c.DataType == CellValues.InlineString ? c.InlineString?.InnerText : mPlik.GetCellText(c, wb);
                        w.Add((t ?? "").Trim());
                    }
                    yield return w;
                }
            }
        }
    }
}
