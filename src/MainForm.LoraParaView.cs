/*
 * Fills the LORA1 panel from one lora_Params block. Bit fields in airOpt, wkOpt, autoAck and
 * host_slave become combo-box indexes and check boxes. Numeric fields become text through
 * fieldText, in decimal or hex as each field's ishex box says. show reads only value and writes
 * only through form, so both fields must be set before it is called.
 */
using System;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Puts a lora_Params onto the LORA1 panel: the inverse of loraParaRefresh, so a block that
        /// is shown and then read back gives the same bytes. show runs on the UI thread (p_lora's
        /// setter invokes it).
        /// </summary>
        private class loraParaView
        {
            /// <summary>
            /// show reads index 0 and 1 of airOpt, wkMode, wkOpt, paktim and autoAckTim, and the
            /// first sptlen bytes of spt, so these arrays must be at least that long.
            /// </summary>
            public loraA39C_T400A30S1a.lora_Params value;
            public MainForm form;

            // Decimal text, or hex text where the field's ishex box is ticked.
            private string fieldText(int v, CheckBox ishex)
            {
                // The box is read at show time, so a field ticked later keeps the old text until
                // show runs again.
                return ishex.Checked ? form.strHandle.decStringToHexString(v.ToString()) : v.ToString();
            }

            public void show()
            {
                // airOpt: speed in bits 0–2, power in bits 3–4, channel from bit 5 of the word.
                form.cbairspeed.SelectedIndex = value.airOpt[1] & 0x07;
                form.cbsendpower.SelectedIndex = (value.airOpt[1] >> 3) & 0x03;
                // The word airOpt[0]:airOpt[1] is masked to bits 5–13 and shifted down, which
                // gives a 9-bit channel from 0 to 511. For example, 0x01,0x43 gives 0x0143 &
                // 0x3fe0 = 0x0140, and shifted right by 5 that is channel 10; the same 0x43 gives
                // speed index 3 and power index 0.
                form.txtchannel.Text = fieldText((((value.airOpt[0] << 8) | value.airOpt[1]) & 0x3fe0) >> 5, form.ishexchannel);
                // A wkMode byte missing from lorawkMode gives -1, which leaves the combo box with
                // no selection.
                form.cblorawkmode.SelectedIndex = Array.IndexOf(form.lorawkMode, value.wkMode[1]);
                form.txtlocgroup.Text = fieldText(value.locGroup, form.ishexlocgroup);
                form.txtlocaddr.Text = fieldText(value.locAddr, form.ishexlocaddr);
                form.txtlorapacklen.Text = fieldText(value.paklen, form.ishexlorapacklen);
                // The two paktim bytes are big-endian, so 0x01,0xF4 shows as 500.
                form.txtpakTim.Text = fieldText((value.paktim[0] << 8) | value.paktim[1], form.ishexpakTim);
                form.txtsleeptim.Text = fieldText(value.lowpowerstage, form.ishexsleeptim);
                form.txtdstgroup.Text = fieldText(value.dstGroup, form.ishexdstgroup);
                form.txtdstAddr.Text = fieldText(value.dstAddr, form.ishexdstAddr);
                form.txtnextGroup.Text = fieldText(value.rBGroup, form.ishexnextGroup);
                form.txtnextAddr.Text = fieldText(value.rBAddr, form.ishexnextAddr);
                form.txtlaskGroup.Text = fieldText(value.rAGroup, form.ishexlaskGroup);
                form.txtlastAddr.Text = fieldText(value.rAAddr, form.ishexlastAddr);
                // Only the low 7 bits are the count; bit 7 is the retransmit switch shown below.
                form.txtretransCnt.Text = fieldText(value.autoAck & 0x7f, form.ishexretransCnt);
                form.txtretransTim.Text = fieldText((value.autoAckTim[0] << 8) | value.autoAckTim[1], form.ishexretransTim);
                // Only the first sptlen bytes are shown, so bytes past that length never reach the
                // text box.
                form.txtspltdata.Text = form.strHandle.BytesToHexString(value.spt, value.sptlen, false);
                form.txtAes.Text = form.strHandle.BytesToHexString(value.aes, value.aes.Length, false);
                form.rbhshst.Checked = (value.host_slave & 0x01) == 0;
                // Set from the host button rather than from the bit again, so the two buttons
                // always disagree.
                form.rbhsslave.Checked = !form.rbhshst.Checked;
                // The low byte of wkOpt uses bits 0, 1, 2, 5, 6 and 7; bits 3 and 4 are not shown
                // on the panel.
                form.ckoutaddrs.Checked = (value.wkOpt[1] & 0x01) != 0;
                form.ckoutspilit.Checked = (value.wkOpt[1] & 0x02) != 0;
                form.ckuartrspcfgrst.Checked = (value.wkOpt[1] & 0x04) != 0;
                form.ckoutgrouppak.Checked = (value.wkOpt[1] & 0x20) != 0;
                form.cktailgetlostpak.Checked = (value.wkOpt[1] & 0x40) != 0;
                form.cksendwake.Checked = (value.wkOpt[1] & 0x80) != 0;
                // The high byte of wkOpt carries three more switches in bits 0–2.
                form.ckdelaysend.Checked = (value.wkOpt[0] & 0x01) != 0;
                form.ckserchbfrsend.Checked = (value.wkOpt[0] & 0x02) != 0;
                form.ckonlyrelay.Checked = (value.wkOpt[0] & 0x04) != 0;
                form.ckretrans.Checked = (value.autoAck & 0x80) != 0;
            }
        }
    }
}
