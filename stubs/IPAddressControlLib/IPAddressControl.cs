// Stand-in for the third-party IPAddressControlLib.IPAddressControl, which no registry here serves:
// an IPv4 address entered as four octet fields, with only the members that TCPReader uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : UserControl
    {
        private const int DotWidth = 8;
        private readonly TextBox[] m_Fields = new TextBox[4];
        private readonly Label[] m_Dots = new Label[3];

        public IPAddressControl()
        {
            for (int i = 0; i < m_Fields.Length; i++)
            {
                m_Fields[i] = new TextBox { BorderStyle = BorderStyle.None, MaxLength = 3, TextAlign = HorizontalAlignment.Center };
                m_Fields[i].KeyPress += Field_KeyPress;
            }
            for (int i = 0; i < m_Dots.Length; i++)
            {
                m_Dots[i] = new Label { Text = ".", TextAlign = ContentAlignment.MiddleCenter };
            }
            // Added once all exist: adding lays the control out.
            Controls.AddRange(m_Fields);
            Controls.AddRange(m_Dots);
        }

        /// <summary>Whether Tab moves between the four fields before it leaves the control.</summary>
        public bool AllowInternalTab
        {
            get { return m_Fields[1].TabStop; }
            set
            {
                for (int i = 1; i < m_Fields.Length; i++)
                {
                    m_Fields[i].TabStop = value;
                }
            }
        }

        /// <summary>Kept for the designer; the control's height is the one the designer sets.</summary>
        public bool AutoHeight { get; set; }

        public bool ReadOnly
        {
            get { return m_Fields[0].ReadOnly; }
            set
            {
                foreach (TextBox field in m_Fields)
                {
                    field.ReadOnly = value;
                }
            }
        }

        /// <summary>The four fields joined by '.': an empty control reads "...". "a.b.c.d" fills them, "" clears them.</summary>
        public override string Text
        {
            get { return string.Join(".", Array.ConvertAll(m_Fields, field => field.Text)); }
            set
            {
                string[] arrParts = (value ?? "").Split('.');
                for (int i = 0; i < m_Fields.Length; i++)
                {
                    m_Fields[i].Text = i < arrParts.Length ? arrParts[i] : "";
                }
            }
        }

        // Digits only; '.' moves to the next field, so an address can be typed in one go.
        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = Array.IndexOf(m_Fields, sender);
            if (e.KeyChar == '.' || !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && i < m_Fields.Length - 1)
            {
                m_Fields[i + 1].Focus();
                m_Fields[i + 1].SelectAll();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int width = (ClientSize.Width - m_Dots.Length * DotWidth) / m_Fields.Length;
            for (int i = 0; i < m_Fields.Length; i++)
            {
                int x = i * (width + DotWidth);
                m_Fields[i].SetBounds(x, (ClientSize.Height - m_Fields[i].Height) / 2, width, m_Fields[i].Height);
                if (i < m_Dots.Length)
                {
                    m_Dots[i].SetBounds(x + width, 0, DotWidth, ClientSize.Height);
                }
            }
        }
    }
}
