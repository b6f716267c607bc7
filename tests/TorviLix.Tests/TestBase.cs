using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorviLix;
using Xunit;

// The program keeps its history and counters in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets a temporary folder whose path holds a space, and a Main whose licence values
/// the test sets itself so that the dialogs' checks pass.
/// </summary>
public abstract class TestBase : IDisposable
{
    protected const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    protected readonly string dir = Path.Combine(Path.GetTempPath(), "torvi lix " + Guid.NewGuid().ToString("N"));
    protected readonly Main main = new Main();

    protected TestBase()
    {
        Directory.CreateDirectory(dir);
        Main.his_ar_co = 0;
        Main.cont_i = 0;
        Main.lic_typ = null;
        main.islic = "TEST";
        main.cod_str = "TEST";
        main.lic_days = 30;
        main.lic_dat = DateTime.Today.ToString("M/d/yyyy", CultureInfo.InvariantCulture);
        main.lic_dat2 = main.lic_dat;
    }

    public void Dispose()
    {
        main.Dispose();
        Directory.Delete(dir, true);
    }

    protected _3DM M3d
    {
        get { return (_3DM)Get(main, "Handle_3dm"); }
    }

    protected static object Get(object o, string field)
    {
        return o.GetType().GetField(field, All).GetValue(o);
    }

    protected static void SetStatic(Type t, string field, object value)
    {
        t.GetField(field, All).SetValue(null, value);
    }

    protected static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, All).Invoke(o, args);
    }

    protected static void Click(object o, string handler)
    {
        Call(o, handler, null, EventArgs.Empty);
    }

    /// <summary>
    /// Runs act, closing with OK each message box it shows; returns their texts, one a line.
    /// </summary>
    protected static string Answered(Action act)
    {
        string seen = "";
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
            {
                seen += string.Join("|", box.GetType().GetFields(All).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))) + "\n";
                box.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
        try { act(); } finally { timer.Stop(); }
        return seen;
    }

    protected static Control Ctl(Control form, string name)
    {
        return form.Controls.Find(name, true).Single();
    }

    protected string PathOf(string name)
    {
        return Path.Combine(dir, name);
    }

    protected string Write(string name, params string[] lines)
    {
        File.WriteAllLines(PathOf(name), lines);
        return PathOf(name);
    }

    /// <summary>
    /// A square .gmm mesh of cells x cells squares of side step from (0, 0), two triangles a
    /// square, all at elevation z. Returns its path without ".gmm".
    /// </summary>
    protected string Grid(string name, int cells, double step, double z)
    {
        List<string> rows = new List<string>();
        Func<int, int, string> node = (i, j) => (i * step) + " " + (j * step) + " " + z;
        for (int i = 0; i < cells; i++)
        {
            for (int j = 0; j < cells; j++)
            {
                rows.AddRange(new[] { node(i, j), node(i + 1, j), node(i + 1, j + 1) });
                rows.AddRange(new[] { node(i, j), node(i + 1, j + 1), node(i, j + 1) });
            }
        }
        Write(name + ".gmm", rows.ToArray());
        return PathOf(name);
    }

    protected static double[][] Rows(string file)
    {
        return File.ReadAllLines(file).Select(l => l.Split(' ').Select(Convert.ToDouble).ToArray()).ToArray();
    }
}
