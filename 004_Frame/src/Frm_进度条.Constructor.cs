namespace Frame
{
    // The designer half had no constructor, so its controls were never made.
    public partial class Frm_进度条
    {
        public Frm_进度条()
        {
            InitializeComponent();
        }
    }
}
