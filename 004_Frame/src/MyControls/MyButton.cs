using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// The main window's function button (one per menu entry with a button, laid out on the
    /// button panel, dragged by the mouse when buttons are arranged). It carries the menu's
    /// resource id and text, whether a left click opens the linked list (RightStatus), and the
    /// size its picture is drawn at.
    /// </summary>
    public class MyButton : Button
    {
        /// <summary>
        /// A left click opens the entry's linked functions instead of running it.
        /// </summary>
        public bool RightStatus;

        /// <summary>
        /// The menu entry's resource id, as the rights data hold it.
        /// </summary>
        public object res_id;

        public string lb_res_txt = "";

        public bool isRoule;

        public bool isClickRoule;

        /// <summary>
        /// The linked-functions mark at the button's right edge; the linked pop-up opens beside it.
        /// </summary>
        public Label lb_roule = new Label();

        private Image image;
        private Size imageSize = Size.Empty;

        public MyButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackColor = Color.Transparent;
            this.TextImageRelation = TextImageRelation.ImageAboveText;
            lb_roule.Dock = DockStyle.Right;
            lb_roule.Width = 12;
            lb_roule.BackColor = Color.Transparent;
            this.Controls.Add(lb_roule);
        }

        /// <summary>
        /// The picture, drawn at ImageSize when one is set.
        /// </summary>
        public new Image Image
        {
            get { return image; }
            set { image = value; ShowImage(); }
        }

        public Size ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; ShowImage(); }
        }

        /// <summary>
        /// The alignment of the button's text.
        /// </summary>
        public ContentAlignment ContentAlignment
        {
            get { return this.TextAlign; }
            set { this.TextAlign = value; }
        }

        public string ButtonText
        {
            get { return this.Text; }
        }

        public string strText
        {
            get { return this.Text; }
        }

        private void ShowImage()
        {
            if (image == null || imageSize.IsEmpty)
            {
                base.Image = image;
                return;
            }
            base.Image = new Bitmap(image, imageSize);
        }
    }
}
