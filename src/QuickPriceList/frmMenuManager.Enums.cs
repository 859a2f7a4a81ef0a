namespace QuickPriceList
{
  public partial class frmMenuManager : FrameDialog
  {
    private enum MenuSection : int
    {
      /// <summary>
      /// Zero, so an unassigned field defaults to Margins.
      /// </summary>
      Margins = 0,
      Fonts = 1,
      Spacing = 2,
      ItemLayout = 3,
      Background = 4,
    }
    
    private enum MenuAction : int
    {
      /// <summary>
      /// Zero default: no action.
      /// </summary>
      None = 0,
      Add = 1,
      Edit = 2,
      Delete = 3,
      Print = 4,
      Export = 5,
    }
  }
}
