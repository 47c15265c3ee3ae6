namespace CyreVik
{
    partial class RawInput
    {
        private void InitializeComponent()
        {
            this.Name = "RawInput";
            this.Text = "原料进销存";
        }
    }
}
