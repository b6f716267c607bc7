/*
 * Runs the wedge excavation, stage capacity curve, history editor and DXF point reader in process,
 * then checks their output files, history entries and dialog controls.
 */
using System;
using System.IO;
using System.Linq;
using TorviLix;
using Xunit;

/// <summary>
/// The jobs that need no mesh generator: wedge excavation, stage capacity curve, history
/// editing and the CAD cloud source.
/// </summary>
public class ToolTests : TestBase
{
    [Fact]
    public void Wedge_excavation_restored_from_its_entry_lowers_the_points_inside_the_wedge()
    {
        // Ten cells of side 2 at elevation 10, so points lie on x and y from 0 to 20 in steps of
        // 2.
        string pit = Grid("pit", 10, 2, 10);
        string entry = "WEX " + main.Rem_Spa(pit) + " 5 10 0 15 10 45 1 5 45 1 false";
        W_Exc wex = new W_Exc(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str);
        wex.restore_W_Exca(entry);

        wex.gen_da_bt_Click(null, EventArgs.Empty);

        double[][] before = Rows(pit + ".gmm");
        double[][] after = Rows(pit + "_WEX.gmm");
        // Only elevations may change; every row keeps its x, y and place.
        Assert.Equal(before.Select(r => r[0] + " " + r[1]), after.Select(r => r[0] + " " + r[1]));
        // Inside the wedge, x 6 to 14 and within 4 of y = 10, the expected elevation is the
        // distance from y = 10, sides rising one per one from a floor of 0; from 6 away the
        // surface stays at 10.
        Assert.All(after.Where(r => r[0] >= 6 && r[0] <= 14 && Math.Abs(r[1] - 10) <= 4), r => Assert.Equal(Math.Abs(r[1] - 10), r[2], 9));
        Assert.All(after.Where(r => Math.Abs(r[1] - 10) >= 6), r => Assert.Equal(10, r[2]));
        Assert.Equal(new[] { entry }, Main.his_arr.Take(Main.his_ar_co));

        // The same wedge with its anchors named right to left, a bearing of 180 degrees.
        string back = Grid("pit back", 10, 2, 10);
        W_Exc rev = new W_Exc(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str);
        rev.restore_W_Exca("WEX " + main.Rem_Spa(back) + " 15 10 0 5 10 45 1 5 45 1 false");
        rev.gen_da_bt_Click(null, EventArgs.Empty);
        Assert.All(Rows(back + "_WEX.gmm").Where(r => r[0] >= 6 && r[0] <= 14 && Math.Abs(r[1] - 10) <= 4), r => Assert.Equal(Math.Abs(r[1] - 10), r[2], 4));
    }

    /// <summary>
    /// The meshes are given through SCC's static fields, set before the dialog is built.
    /// </summary>
    SCC NewScc(string top, string bottom)
    {
        SCC.top_me = PathOf(top);
        SCC.bot_me = PathOf(bottom);
        SCC scc = new SCC(main, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str);
        Ctl(scc, "Cu_In_txb").Text = "2";
        return scc;
    }

    [Fact]
    public void Stage_capacity_curve_rises_from_zero_at_the_lowest_elevation_and_needs_both_meshes()
    {
        Grid("top", 2, 5, 10);
        // Without the bottom mesh no curve file is written.
        Click(NewScc("top", "bottom"), "Ge_bu_Click");
        Assert.False(File.Exists(PathOf("SCC_top.txt")));

        Grid("bottom", 2, 5, 0);
        SCC cleared = NewScc("top", "bottom");
        Ctl(cleared, "Cu_In_txb").Text = "";
        // An empty Cu_In_txb is answered with a message and the dialog stays open.
        Assert.NotEmpty(Answered(() => Click(cleared, "Ge_bu_Click")));
        Assert.False(cleared.IsDisposed || File.Exists(PathOf("SCC_top.txt")));

        Click(NewScc("top", "bottom"), "Ge_bu_Click");

        string[] curve = File.ReadAllLines(PathOf("SCC_top.txt"));
        Assert.Equal("Volume (Cubic Units) Elevation (Units)", curve[0]);
        // Top at 10 over a 10 by 10 square, bottom at 0, with 2 in Cu_In_txb: each step of 2 adds
        // 100 * 2 = 200 of volume, from 0 at elevation 0 to 1000 at 10.
        Assert.Equal(Enumerable.Range(0, 6).Select(k => (200 * k) + " " + (2 * k)), curve.Skip(1));
    }

    [Fact]
    public void Edit_History_pages_through_entries_and_saves_an_edited_layer_height()
    {
        for (int x = 0; x < 25; x++)
        {
            // Even entries are 3DM and odd ones WEX, so zero-based entry 22 is a 3DM listed as 23.
            Main.his_arr[x] = x % 2 == 0 ? "3DM b t n t 2 1.3 1.3 true false 0 10 1 2 2 2 false" : "WEX m 5 10 0 15 10 45 1 5 45 1 false";
        }
        Main.his_ar_co = 25;
        Ed_hist ed = new Ed_hist(main, Main.his_arr, Main.his_ar_co);
        Assert.NotEmpty(ed.Controls.Find("Nam219", false));

        Click(ed, "nex_btn_Click");
        Assert.Empty(ed.Controls.Find("Nam219", false));
        Assert.Equal("23 3DM, 3D Meshing", ed.Controls.Find("Nam222", false).Single().Text);
        ed.Controls.Find("Nam42", false).Single().Text = "";
        // With Nam42 emptied, paging back is refused with a message and the page stays.
        Assert.NotEmpty(Answered(() => Click(ed, "pre_btn_Click")));
        Assert.NotEmpty(ed.Controls.Find("Nam222", false));
        ed.Controls.Find("Nam42", false).Single().Text = "3.2";
        Click(ed, "pre_btn_Click");
        Assert.NotEmpty(ed.Controls.Find("Nam20", false));
        Click(ed, "sav_btn_Click");

        // Word 5 of entry 22 changes from 2 to 3.2 and word 16 becomes true, while entry 20 keeps
        // false; the list line is refreshed too.
        string[] saved = Main.his_arr[22].Split(' ');
        Assert.Equal("3.2", saved[5]);
        Assert.Equal("true", saved[16]);
        Assert.Equal("false", Main.his_arr[20].Split(' ')[16]);
        Assert.Equal("23 " + Main.his_arr[22], main.lsbo_hist.Items[22]);

        // With no entries, paging forward leaves only 3 controls on the form.
        Ed_hist empty = new Ed_hist(main, Main.his_arr, 0);
        Click(empty, "nex_btn_Click");
        Assert.Equal(3, empty.Controls.Count);
    }

    [Fact]
    public void CAD_turns_the_points_and_vertices_of_a_drawing_into_FMTs_cloud()
    {
        // Only the POINT and VERTEX coordinates reach the cloud file; the LINE is skipped.
        string dxf = Write("site plan.dxf", "  0", "SECTION", "  2", "ENTITIES", "  0", "POINT", "  8", "0", " 10", "1.5", " 20", "2.5", " 30", "3.5",
            "  0", "LINE", "  8", "0", " 10", "9", " 20", "9", " 30", "9", "  0", "VERTEX", "  8", "0", " 10", "4.0", " 20", "5.0", " 30", "6.0",
            "  0", "SEQEND", "  0", "ENDSEC", "  0", "EOF");
        FMT fmt = new FMT(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str, null);

        new CAD(fmt).load_dxf(dxf);

        // The text file takes the drawing's folder and name, and FMT's cloud path and box point to
        // it.
        Assert.Equal(new[] { 1.5 + " " + 2.5 + " " + 3.5, "4 5 6" }, File.ReadAllLines(PathOf("site plan.txt")));
        Assert.Equal(PathOf("site plan"), FMT.poi_cl);
        Assert.Equal("site plan.txt", Ctl(fmt, "op_cpoi_txb").Text);
    }
}
