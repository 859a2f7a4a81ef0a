/*
 * Two plain data holders: one keeps an untyped list, and the other keeps integer coordinates,
 * sizes, a height, a flag and two rectangles, all starting at zero, false or empty.
 */
using System.Collections;
using System.Drawing;

namespace QuickPriceList
{
	public class MenuLayoutData
	{
		/// <summary>
		/// The constructor leaves this null, so callers must assign a list before use; an ArrayList
		/// accepts elements of any type.
		/// </summary>
		public ArrayList xMenuList;
		
		public MenuLayoutData()
		{
		}
	}
	
	public class ItemMeasure
	{
		public float itemHeight;
		public int txtX;
		public int txtY;
		public int descX;
		public int descY;
		public int imgX;
		public int imgY;
		public int imgW;
		public int imgH;
		public int priceX;
		public int priceY;
		public int dashY;
		public int dashX1;
		public int dashX2;
		public bool imgShow;
		public RectangleF textRect;
		public RectangleF descRect;
		
		public ItemMeasure()
		{
			itemHeight = 0f;
			txtX = 0;
			txtY = 0;
			descX = 0;
			descY = 0;
			imgX = 0;
			imgY = 0;
			imgW = 0;
			imgH = 0;
			priceX = 0;
			priceY = 0;
			dashY = 0;
			dashX1 = 0;
			dashX2 = 0;
			imgShow = false;
			textRect = RectangleF.Empty;
			descRect = RectangleF.Empty;
		}
	}
    
}
