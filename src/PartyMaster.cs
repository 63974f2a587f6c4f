using System;
using System.Windows.Forms;

namespace ZenvaZo
{
    /// <summary>
    /// Adds a party (studio) to the local Party table, starting from the name typed on the
    /// Create Album screen.
    /// </summary>
    public partial class PartyMaster : Form
    {
        private Common _cmn = new Common();
        private int _NewCreatedPartyId = 0;

        /// <summary>
        /// The Id of the party saved; 0 while none is.
        /// </summary>
        public int NewCreatedPartyId
        {
            get { return _NewCreatedPartyId; }
        }

        public PartyMaster(Form owner, string partyName)
        {
            InitializeComponent();
            Owner = owner;
            txtPartyName.Text = partyName;
        }

        /// <summary>
        /// A party needs a name. It is listed as Name(City), so the city is stored as typed, "" when
        /// left empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPartyName.Text.Trim() == "")
                {
                    MessageBox.Show(this, "Please enter the party name.", Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPartyName.Focus();
                    return;
                }
                _cmn.UpdateDBLocal("INSERT INTO Party (PartyName, PartyAddress, City, Phone) VALUES (?, ?, ?, ?)", txtPartyName.Text.Trim(), txtAddress.Text.Trim(), txtCity.Text.Trim(), txtPhone.Text.Trim());
                _NewCreatedPartyId = Convert.ToInt32(_cmn.getOneRecordLocal("Select max(Id) from Party where PartyName = ? and City = ?", txtPartyName.Text.Trim(), txtCity.Text.Trim()));
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                _cmn.AddLog("Party Save Error", ex.ToString());
                MessageBox.Show(this, ex.Message, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
