namespace Langton_s_Ant
{
	//Ant on the grid; orientation 0 up, 1 left, 2 down, 3 right
	public class Ant
	{
		public int		x;
		public int		y;
		public sbyte	orientation;

		public Ant( int x, int y, sbyte orientation )
		{
			this.x				= x;
			this.y				= y;
			this.orientation	= orientation;
		}

		//Quarter turn clockwise: up, right, down, left
		public void TurnRight()
		{
			orientation = ( sbyte )( ( orientation + 3 ) % 4 );
		}

		//Quarter turn counterclockwise: up, left, down, right
		public void TurnLeft()
		{
			orientation = ( sbyte )( ( orientation + 1 ) % 4 );
		}

		//Move one cell the way the ant faces, coming back in at the opposite edge
		public void MoveForward( Grid grid )
		{
			switch ( orientation )
			{
			case 0:
				y--;
				break;
			case 1:
				x--;
				break;
			case 2:
				y++;
				break;
			default:
				x++;
				break;
			}

			x = ( x + grid.Width ) % grid.Width;
			y = ( y + grid.Height ) % grid.Height;
		}
	}
}
