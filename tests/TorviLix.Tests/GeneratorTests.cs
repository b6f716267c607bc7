using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviLix;
using Xunit;

/// <summary>
/// The jobs that run the mesh generator stand-in, GMex.exe beside TorviLix.exe.
/// </summary>
public class GeneratorTests : TestBase
{
    Dam NewDam()
    {
        return new Dam(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str);
    }

    [Fact]
    public void Dam_restored_from_a_one_segment_entry_raises_the_mesh_near_its_axis()
    {
        // Ten cells of side 2 give 200 triangles, so 600 rows, with y from 0 to 20 and the axis at
        // y = 10.
        string site = Grid("site", 10, 2, 3);
        Dam dam = NewDam();
        ((RadioButton)Ctl(dam, "seg2_rb")).Checked = true;
        // Two segments and an X3 picked beforehand must give way to the restored one-segment
        // entry: the history line written back has 11 words, with no X3 or Y3.
        dam.x3_txb.Text = "30";
        dam.restore_Dam("DAM " + main.Rem_Spa(site) + " 5 4 2 2 0 10 20 10 false");

        dam.gen_da_bt_Click(null, EventArgs.Empty);

        double[][] rows = Rows(site + "_DAM.gmm");
        Assert.Equal(600, rows.Length);
        // With crest 5, crest width 4 and both slopes 2, GMex keeps the crest within 2 of the axis
        // and falls 1 per 2 beyond, so at 6 away the body is 5 - (6 - 2) / 2 = 3, the mesh's own
        // elevation.
        Assert.All(rows.Where(r => Math.Abs(r[1] - 10) <= 2), r => Assert.Equal(5, r[2]));
        Assert.All(rows.Where(r => Math.Abs(r[1] - 10) >= 6), r => Assert.Equal(3, r[2]));
        Assert.Equal(1, Main.his_ar_co);
        Assert.StartsWith("DAM ", Main.his_arr[0]);
        Assert.Equal(11, Main.his_arr[0].Split(' ').Length);
        // The generated and source meshes are handed on to the _3DM dialog as its top and bottom
        // files.
        Assert.Equal("site_DAM.gmm", Ctl(M3d, "top_txb").Text);
        Assert.Equal("site.gmm", Ctl(M3d, "bot_txb").Text);
        Assert.Equal(site, _3DM.bot_me);
    }

    [Fact]
    public void Dam_refuses_a_non_number_in_X1_an_X3_out_of_order_and_a_short_pasted_line()
    {
        string site = Grid("site", 2, 2, 3);
        Dam dam = NewDam();
        dam.restore_Dam("DAM " + main.Rem_Spa(site) + " 5 4 2 2 0 10 20 10 false");
        // A word in X1 is rejected before GMex runs: X1 and Y1 are cleared, and no entry or output
        // file appears.
        dam.x1_txb.Text = "east";

        dam.gen_da_bt_Click(null, EventArgs.Empty);

        Assert.Equal("", dam.x1_txb.Text);
        Assert.Equal("", dam.y1_txb.Text);
        Assert.Equal(0, Main.his_ar_co);
        Assert.False(File.Exists(site + "_DAM.gmm"));

        // The two extra numbers give X3 = 10, not larger than X2 = 20.
        dam.restore_Dam("DAM " + main.Rem_Spa(site) + " 5 4 2 2 0 10 20 10 10 10 false");
        Assert.Contains("X3 has to be larger than X2", Answered(() => dam.gen_da_bt_Click(null, EventArgs.Empty)));
        Assert.Equal(2, Main.cont_i);

        // Two lines holding three numbers are too few for the pasted anchors, and X1 keeps its
        // restored 0.
        Clipboard.SetText("1\t2\r\n3\r\n");
        Assert.Contains("Incorrect Format or Number of Lines", Answered(() => Click(dam, "paste_btn_Click")));
        Assert.Equal("0", dam.x1_txb.Text);
    }

    [Fact]
    public void Tunnel_restores_the_entry_it_wrote_and_lowers_the_mesh_along_its_axis()
    {
        string hill = Grid("hill", 10, 2, 10);
        string entry = "TUN " + main.Rem_Spa(hill) + " 0 10 20 10 3 8 false";
        Tunnel tun = new Tunnel(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str);
        tun.restore_Tun(entry);
        Assert.False(((CheckBox)Ctl(tun, "snap_chb")).Checked);

        tun.ge_tu_bt_Click(null, EventArgs.Empty);

        Assert.Equal(entry, Main.his_arr[0]);
        double[][] rows = Rows(hill + "_TUN.gmm");
        Assert.Equal(600, rows.Length);
        // With radius 3 and middle 8, GMex lowers points under 3 from the axis to 8 - sqrt(9 - d *
        // d), so 5 on the axis, while points 4 or more away stay at 10.
        Assert.All(rows.Where(r => r[1] == 10), r => Assert.Equal(5, r[2]));
        Assert.All(rows.Where(r => Math.Abs(r[1] - 10) >= 4), r => Assert.Equal(10, r[2]));
    }

    [Fact]
    public void FMT_meshes_a_text_cloud_interpolates_it_both_ways_and_restores_its_entry()
    {
        // Nine points at x and y of 0, 5 and 10 on the plane z = 100 + x + 2y.
        Write("cloud.txt", Enumerable.Range(0, 9).Select(k => (k % 3 * 5) + " " + (k / 3 * 5) + " " + (100 + k % 3 * 5 + 2 * (k / 3 * 5))).ToArray());
        FMT fmt = new FMT(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str, null);
        FMT.poi_cl = PathOf("cloud");
        Ctl(fmt, "op_cpoi_txb").Text = "cloud.txt";
        ((RadioButton)Ctl(fmt, "tefi_rb")).Checked = true;
        Ctl(fmt, "dex_txb").Text = "5";
        ((CheckBox)Ctl(fmt, "assz_chb")).Checked = true;
        Ctl(fmt, "elev_txb").Text = "10";
        // Clean, ticked for an opened mesh, does not apply to the flat mesh made here.
        ((CheckBox)Ctl(fmt, "flat_me_chb")).Checked = false;
        ((CheckBox)Ctl(fmt, "clean_chb")).Checked = true;
        ((CheckBox)Ctl(fmt, "flat_me_chb")).Checked = true;

        // A cell size of 5 makes the flat mesh 2 by 2 squares, 8 triangles or 24 rows, whose nodes
        // all fall on cloud points, so either interpolation choice must return the plane.
        foreach (string method in new[] { "Kr_rb", "IDS_rb" })
        {
            ((RadioButton)Ctl(fmt, method)).Checked = true;
            fmt.gen_bt_Click(null, EventArgs.Empty);

            double[][] top = Rows(PathOf("cloud_mesh_top.gmm"));
            Assert.Equal(24, top.Length);
            Assert.All(top, r => Assert.Equal(100 + r[0] + 2 * r[1], r[2], 6));
            // 90 is the cloud's lowest elevation, 100, less the 10 in elev_txb.
            Assert.All(Rows(PathOf("cloud_mesh_bot.gmm")), r => Assert.Equal(90, r[2]));
        }

        // One entry per run; restoring the second must bring back every setting, IDS_rb included.
        Assert.Equal(2, Main.his_ar_co);
        FMT again = new FMT(main, M3d, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str, null);
        again.restore_FMT(Main.his_arr[1]);
        Assert.Equal(PathOf("cloud"), FMT.poi_cl);
        Assert.True(((RadioButton)Ctl(again, "tefi_rb")).Checked);
        Assert.True(((CheckBox)Ctl(again, "flat_me_chb")).Checked);
        Assert.Equal("5", Ctl(again, "dex_txb").Text);
        Assert.True(((CheckBox)Ctl(again, "assz_chb")).Checked);
        Assert.Equal("10", Ctl(again, "elev_txb").Text);
        Assert.True(((RadioButton)Ctl(again, "IDS_rb")).Checked);
    }

    /// <summary>
    /// Writes the polylines to layers.txt, each layer name followed by its vertex lines, and sets
    /// Plane_Strain's static file, folder and layer name before the dialog is built.
    /// </summary>
    Plane_Strain PlaneStrain(params string[] polylines)
    {
        SetStatic(typeof(Plane_Strain), "cad_txt_file", Write("layers.txt", polylines));
        SetStatic(typeof(Plane_Strain), "path", dir);
        SetStatic(typeof(Plane_Strain), "lay_nam", "NEWLAYER");
        return new Plane_Strain(main);
    }

    [Fact]
    public void Plane_Strain_meshes_every_layer_on_every_base_mesh_row_past_a_narrower_first_layer()
    {
        Main.lic_typ = "Full";
        // NEWLAYER0 is a 20 by 10 box; NEWLAYER1 reaches only x = 10, yet its mesh must cover
        // every base mesh row at elevation 4.
        Plane_Strain ps = PlaneStrain("NEWLAYER0", "0 0", "20 0", "20 10", "0 10", "NEWLAYER1", "0 4", "10 4", "NEWLAYER2", "0 8", "10 9", "20 8");

        Click(ps, "Anal_btn_Click");
        Click(ps, "mesh_btn_Click");

        int baseRows = File.ReadAllLines(PathOf("base_mesh.gmm")).Length;
        Assert.Equal(60, baseRows);
        Assert.Equal(baseRows, File.ReadAllLines(PathOf("NEWLAYER1.gmm")).Length);
        Assert.Equal(baseRows, File.ReadAllLines(PathOf("NEWLAYER2.gmm")).Length);
        Assert.All(Rows(PathOf("NEWLAYER1.gmm")), r => Assert.Equal(4, r[2]));
        // One 3DM line and one FLAC3D grid for each layer above the base, two here.
        Assert.Equal(2, File.ReadAllLines(PathOf("history.gmh")).Count(l => l.StartsWith("3DM ")));
        string calls = File.ReadAllText(PathOf("call_all.dat"));
        Assert.Contains("\"NEWLAYER1_Grid.FLAC3D\"", calls);
        Assert.Contains("\"NEWLAYER2_Grid.FLAC3D\"", calls);
        Assert.True(File.Exists(PathOf("NEWLAYER2_Grid.FLAC3D")));
    }

    [Fact]
    public void Plane_Strain_keeps_old_points_right_of_a_layer_and_adds_one_right_of_the_whole_profile()
    {
        Main.lic_typ = "Full";
        // NEWLAYER2 spans x 5 to 10 only, so at x = 20 its mesh keeps NEWLAYER1's 4; NEWLAYER3
        // starts at 24, right of NEWLAYER1's end.
        Plane_Strain ps = PlaneStrain("NEWLAYER0", "0 0", "30 0", "30 10", "0 10", "NEWLAYER1", "0 4", "20 4", "NEWLAYER2", "5 8", "10 8", "NEWLAYER3", "24 6", "30 6");

        Click(ps, "Anal_btn_Click");
        Click(ps, "mesh_btn_Click");

        Assert.All(Rows(PathOf("NEWLAYER2.gmm")).Where(r => r[0] == 20), r => Assert.Equal(4, r[2]));
        Assert.All(Rows(PathOf("NEWLAYER3.gmm")).Where(r => r[0] >= 24), r => Assert.Equal(6, r[2]));
    }

    [Fact]
    public void Plane_Strain_load_poly_reports_an_empty_polyline()
    {
        // NEWLAYER1 has no vertex lines.
        Plane_Strain ps = PlaneStrain("NEWLAYER0", "0 0", "20 0", "NEWLAYER1", "NEWLAYER2", "0 5", "20 5");

        Assert.Equal(1, ps.load_poly());
    }
}
