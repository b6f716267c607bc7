/*
 * Drives Main's own handlers: opening dialogs, listing and restoring history entries, and
 * replaying them through run_proc and run_hist. It checks that the dialogs share the one _3DM and
 * that the expected GMex files appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviLix;
using Xunit;

public class MainTests : TestBase
{
    [Fact]
    public void Main_opens_with_an_empty_history_and_hands_its_one_3DM_to_the_dialogs()
    {
        main.Show();
        Assert.Empty(main.lsbo_hist.Items);
        // Each of these buttons leaves its dialog in act_dlg; FMT is looked up among the open
        // forms instead.
        foreach (string button in new[] { "dam_bt_Click", "tun_bt_Click", "wex_bt_Click" })
        {
            Click(main, button);
            Assert.Same(M3d, Get(Get(main, "act_dlg"), "Handle_3dm"));
        }
        Click(main, "fmt_bt_Click");
        Assert.Same(M3d, Get(Application.OpenForms.OfType<FMT>().Last(), "Handle_3dm"));
    }

    [Fact]
    public void Restore_fills_a_Dam_from_the_selected_entry_and_does_nothing_without_one()
    {
        Main.his_arr[0] = "FMT cloud tefi cloud_mesh true 5 45 false false KRI";
        Main.his_arr[1] = "DAM " + main.Rem_Spa(PathOf("site")) + " 12 4 2 3 0 10 20 10 30 15 true";
        Main.his_ar_co = 2;
        main.refre_hist();
        // The list shows each entry after its 1-based number.
        Assert.Equal("2 " + Main.his_arr[1], main.lsbo_hist.Items[1]);

        // Nothing is selected yet, so no dialog opens.
        main.rest_bt_Click_1(null, EventArgs.Empty);
        Assert.Null(Get(main, "act_dlg"));

        main.lsbo_hist.SelectedIndex = 1;
        main.rest_bt_Click_1(null, EventArgs.Empty);
        Dam dam = Assert.IsType<Dam>(Get(main, "act_dlg"));
        Assert.Equal("site.gmm", Ctl(dam, "op_me_fi_txb").Text);
        // The ten numbers after the mesh path fill the crest, slope and anchor boxes in order, and
        // the extra anchor pair selects two segments.
        Assert.Equal(new[] { "12", "4", "2", "3", "0", "10", "20", "10", "30", "15" },
            new[] { "da_cr_el_txb", "da_cr_wi_txb", "up_sl_txb", "dw_sl_txb", "x1_txb", "y1_txb", "x2_txb", "y2_txb", "x3_txb", "y3_txb" }.Select(n => Ctl(dam, n).Text));
        Assert.True(((RadioButton)Ctl(dam, "seg2_rb")).Checked);
        Assert.True(((CheckBox)Ctl(dam, "snap_chb")).Checked);
        Assert.Equal(3, Main.cont_i);
    }

    [Fact]
    public void A_3DM_history_line_run_through_run_proc_writes_the_FLAC3D_grid()
    {
        // Both meshes are 2 by 2 cells of side 1, the layer 3 above the base, so GMex mode 3 finds
        // 9 distinct points on each surface, 18 in all, and one wedge for each of the 8 triangles.
        Grid("base_mesh", 2, 1, 0);
        Grid("LAYER1", 2, 1, 3);
        // Folder and name are joined with '\' as the dialogs join them; GMex's PathArg finds the
        // file either way.
        string layer = main.Rem_Spa(dir + "\\LAYER1");
        Write("history.gmh", "3DM " + main.Rem_Spa(dir + "\\base_mesh") + " " + layer + " LAYER1 " + layer + " 2 1.3 1.3 true false 0 3 1 2 2 2 false");
        main.load_hist(PathOf("history.gmh"));
        main.lsbo_hist.SelectedIndex = 0;

        main.run_proc(null, EventArgs.Empty, main.lsbo_hist.SelectedIndex);

        string[] grid = File.ReadAllLines(PathOf("LAYER1_Grid.FLAC3D"));
        Assert.Equal(18, grid.Count(l => l.StartsWith("G ")));
        Assert.Equal(8, grid.Count(l => l.StartsWith("Z W6 ")));
        Assert.Equal(File.ReadAllLines(PathOf("LAYER1.gmm")), File.ReadAllLines(PathOf("LAYER1_mesh.gmm")));
    }

    [Fact]
    public void Run_History_replays_From_to_a_clamped_To_through_restore_and_run_proc()
    {
        foreach (string mesh in new[] { "pit a", "pit b" })
        {
            Grid(mesh, 10, 2, 10);
            Main.his_arr[Main.his_ar_co++] = "WEX " + main.Rem_Spa(PathOf(mesh)) + " 5 10 0 15 10 45 1 5 45 1 false";
        }
        main.refre_hist();
        // A word and a start past the two entries both give a message and leave render set.
        foreach (string from in new[] { "one", "3" })
        {
            run_hist wrong = new run_hist(main, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str, from);
            Assert.NotEmpty(Answered(() => Click(wrong, "run_btn_Click")));
            Assert.True((bool)Get(main, "render"));
        }
        run_hist run = new run_hist(main, main.islic, main.lic_days, main.lic_dat, main.lic_dat2, main.cod_str, "1");
        // To 9 is past the two entries, so only entries 1 and 2 run.
        Ctl(run, "to_txb").Text = "9";

        Click(run, "run_btn_Click");

        Assert.True(File.Exists(PathOf("pit a_WEX.gmm")));
        Assert.True(File.Exists(PathOf("pit b_WEX.gmm")));
        // Each replayed entry is added to the history again, so the copy of entry 2 sits at index
        // 3.
        Assert.Equal(4, Main.his_ar_co);
        Assert.Equal(Main.his_arr[1], Main.his_arr[3]);
        Assert.Equal(4, main.lsbo_hist.Items.Count);
    }
}
