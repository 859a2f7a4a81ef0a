namespace QuickPriceList
{
  public partial class frmMenuManager : FrameDialog
  {
    private enum MenuSection : int
    {
      /// <summary>
      /// Zero, so an unassigned field defaults to Unset.
      /// </summary>
      Unset = 0,
      Opening = 1,
      Open = 2,
      Closing = 3,
      Closed = 4,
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
