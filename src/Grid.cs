namespace Langton_s_Ant
{
	//Playing field, indexed x first: 0 never visited, 1 active, 2 inactive and visited
	public class Grid
	{
		public readonly int		Width;
		public readonly int		Height;
		public readonly byte[,]	Cells;

		public Grid( int width, int height )
		{
			Width	= width;
			Height	= height;
			Cells	= new byte[ width, height ];
		}
	}
}
