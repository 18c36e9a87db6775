using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

namespace Langton_s_Ant
{
	public partial class Form1 : Form
	{
		//Intervals of threads
		int				intCalcInterval			= 150;
		Thread			ThrAnt;
		int				intDrawInterval			= 250;
		int				intSleepDrawInterval	= 150;
		int				intSleepAfterSteps		= 500;
		Thread			ThrRender;
		Thread			ThrCalcUntil;

		public Form1()
		{
			InitializeComponent();

			// A Panel does not take focus, so this button receives the wheel events and
			// PnlDraw_MouseMove gives it focus.
			btnMouseWheel.MouseWheel	+= new MouseEventHandler( btnMouseWheel_MouseWheel );
			// Zero size keeps the button out of sight while it can still hold focus for the wheel.
			btnMouseWheel.Width		= 0;
			btnMouseWheel.Height	= 0;

			grid = new Grid( ( int )NudWidth.Value, ( int )NudHeight.Value );

			ThrAnt = new Thread( AntThread );
			ThrAnt.Start();

			ThrRender = new Thread( RenderThread );

			ThrCalcUntil = new Thread( CalcUntilThread );
			// ThrCalcUntil is never null, so the IsAlive checks in AntThread and
			// btnCalcUntil_Click can run before the first calculation is started.
			ThrCalcUntil.Abort();

			SetCellSize();

			//Menu colors init
			clActiveSqr		= pbActivePrev.BackColor;
			clInactiveSqr	= pbInactivePrev.BackColor;
			clVisitedSqr	= pbVisitedPrev.BackColor;
			clAnt			= pbAntPrev.BackColor;
		}

		bool			bolStarted;
		int				intStepsSinceSleep;
		int				intFramesSinceLastRendered;
		List< Ant >		ants = new List< Ant >();
		Grid			grid;
		int				intAntCount;
		int				intCellSize;

		//Statistics
		long			intSteps;
		long			intTimerTickSteps;
		int				intActiveCells;
		int				intInactiveCells;
		int				intVisitedCells;

		//Colors
		Color			clActiveSqr;
		Color			clInactiveSqr;
		Color			clVisitedSqr;
		Color			clAnt;

		//Viewport
		int				intVisibleCellsX;
		int				intVisibleCellsY;
		int				intZoomOffsetX;
		int				intZoomOffsetY;
		bool			bolViewportMoving;

		//Optimization
		bool			bolRenderInOwnThread;

		//Delegates
		private delegate void UpdateBtnCalcUntilTextDelegate( string strText );

		#region Events

		/// <summary>
		/// Starting locks the grid size and, in render-thread mode, derives both loop pacing values
		/// from the speed trackbar; stopping restores the idle draw interval.
		/// </summary>
		private void BtnStartStop_Click( object sender, EventArgs e )
		{
			if ( bolStarted )
			{
				BtnStartStop.Text	= "Start";
				bolStarted			= false;

				//Set threads' speeds
				intDrawInterval		= intSleepDrawInterval;

				TmrStatistics.Enabled	= false;

				//Grid size may be changed again when simulation is stopped
				NudWidth.Enabled	= true;
				NudHeight.Enabled	= true;
			}
			else
			{
				BtnStartStop.Text	= "Stop";
				bolStarted			= true;

				TmrStatistics.Enabled	= true;

				//Grid size may not be changed during simulation
				NudWidth.Enabled	= false;
				NudHeight.Enabled	= false;

				//Set threads' speeds
				if ( bolRenderInOwnThread )
				{
					intDrawInterval		= 0;
					intCalcInterval		= TrbSpeed.Value;
					// Steps run between the 1 ms pauses in AntThread. Example: trackbar 85 gives
					// 1000 - 850 = 150 steps per pause; trackbar 100 gives 0, so the thread pauses
					// on every loop.
					intSleepAfterSteps	= 1000 - TrbSpeed.Value * 10;
				}
				else
					intDrawInterval = TrbSpeed.Value;
			}
		}

		void ClearField()
		{
			intSteps		= 0;
			intAntCount		= 0;

			//The loops stop at count 0; the list and grid change once they have let go of the ants
			lock ( ants )
			{
				ants.Clear();

				grid = new Grid( ( int )NudWidth.Value, ( int )NudHeight.Value );
			}
			Draw( false );
		}

		/// <summary>
		/// Endless simulation loop. In render-thread mode it paces itself by step count; otherwise
		/// it sleeps intDrawInterval per loop and also draws.
		/// </summary>
		void AntThread()
		{
			while ( true )
			{
				if ( cbRenderThread.Checked )
				{
					intStepsSinceSleep++;

					if ( intStepsSinceSleep >= intSleepAfterSteps )
					{
						// When intCalcInterval is 0 the counter still resets but the thread never
						// yields.
						if ( intCalcInterval != 0 )
							Thread.Sleep( 1 );

						intStepsSinceSleep	= 0;
					}
				}
				else if ( intDrawInterval != 0 )
					//Thread stops until intDrawInterval is no longer 0
					Thread.Sleep( intDrawInterval );

				//Only move ants when simulation running
				if ( bolStarted )
				{
					//Move ants
					MoveAnt();

					//Count all steps
					intSteps++;
				}

				//Render everything within this thread if cbRenderThread is not checked
				if ( bolRenderInOwnThread == false )
				{
					//Only update picture when this thread isn't busy with calculations
					if ( ThrCalcUntil.IsAlive == false )
					{
						intFramesSinceLastRendered++;

						// nudSkipFrames 0 draws on every loop; a value n draws on every (n + 1)th
						// loop.
						if ( intFramesSinceLastRendered > ( int )nudSkipFrames.Value )
						{
							//Refresh canvas
							Draw( false );
							intFramesSinceLastRendered	= 0;
						}
					}
				}
			}
		}

		//Endless thread to refresh the playing field
		void RenderThread()
		{
			while ( true )
			{
				//Thread stops until intDrawInterval is no longer 0
				if ( intDrawInterval != 0 )
					Thread.Sleep( intDrawInterval );

				//Refresh canvas
				Draw( false );
				intFramesSinceLastRendered	= 0;
			}
		}

		//Method to move all ants
		void MoveAnt()
		{
			// Only the first intAntCount entries are stepped; that count is raised only after an
			// ant is added to the list. ClearField waits until all ants have moved.
			lock ( ants )
			{
				for ( int i = 0; i < intAntCount; i++ )
				{
					//The part of the code where ants are turned around and the color of cells is inverted, following the rules of the game
					if ( grid.Cells[ ants[ i ].x, ants[ i ].y ] == 0 || grid.Cells[ ants[ i ].x, ants[ i ].y ] == 2 )
					{
						//Active cell
						grid.Cells[ ants[ i ].x, ants[ i ].y ] = 1;
						ants[ i ].TurnRight();
					}
					else
					{
						//Inactive cell
						grid.Cells[ ants[ i ].x, ants[ i ].y ] = 2;
						ants[ i ].TurnLeft();
					}

					//Move one cell further
					ants[ i ].MoveForward( grid );
				}
			}
		}

		//Pictures playing field on canvas
		void Draw( bool bolSave )
		{
			//Do not draw while minimized
			if ( WindowState != FormWindowState.Minimized )
			{
				Bitmap	btmImage;
				
				if ( !bolSave )
					btmImage = new Bitmap( PnlDraw.Width, PnlDraw.Height );
				else
					btmImage = new Bitmap( grid.Width, grid.Height );

				Graphics gphGrap = Graphics.FromImage( btmImage );

				//Create colors and brushes
				Brush brsNone = new SolidBrush( clInactiveSqr );
				Brush brsSquareActive = new SolidBrush( clActiveSqr );
				Brush brsSquareInvert = new SolidBrush( clVisitedSqr );
				Brush brsAntRect = new SolidBrush( clAnt );

				//Set drawing coordinates
				int intAddSq = 0;
				int intNoneSq = 0;
				int intDisSq = 0;
				int intMaxWidth;
				int intMaxHeight;

				if ( !bolSave )
				{
					intMaxWidth		= intZoomOffsetX + intVisibleCellsX;
					intMaxHeight	= intZoomOffsetY + intVisibleCellsY;

					//Prevent width from being too big, making the application crash
					if ( intMaxWidth > grid.Width )
						intMaxWidth = grid.Width;
					//Prevent height from being too big, making the application crash
					if ( intMaxHeight > grid.Height )
						intMaxHeight = grid.Height;
				}
				else
				{
					intMaxWidth		= grid.Width;
					intMaxHeight	= grid.Height;
					// btnSaveToImg_Click sets the view back after the save.
					intZoomOffsetX	= 0;
					intZoomOffsetY	= 0;
					intCellSize		= 1;
				}

				//Reset background
				gphGrap.Clear( PnlDraw.BackColor );

				//Empty field
				gphGrap.FillRectangle( brsNone, 0, 0, grid.Width * intCellSize, grid.Height * intCellSize );


				//Draw
				try
				{
					for ( int y = intZoomOffsetY; y < intMaxHeight; y++ )
					{
						for ( int x = intZoomOffsetX; x < intMaxWidth; x++ )
						{
							//Draw pixel for each cell
							if ( grid.Cells[ x, y ] == 1 )
							{
								//Active cell
								if ( intCellSize > 1 )
									gphGrap.FillRectangle( brsSquareActive, ( x - intZoomOffsetX ) * intCellSize, ( y - intZoomOffsetY ) * intCellSize, intCellSize, intCellSize );
								else
									btmImage.SetPixel( x - intZoomOffsetX, y - intZoomOffsetY, clActiveSqr );

								//Count
								intAddSq++;
							}
							else if ( grid.Cells[ x, y ] == 2 )
							{
								//Inactive, visited cell
								if ( intCellSize > 1 )
									gphGrap.FillRectangle( brsSquareInvert, ( x - intZoomOffsetX ) * intCellSize, ( y - intZoomOffsetY ) * intCellSize, intCellSize, intCellSize );
								else
									btmImage.SetPixel( x - intZoomOffsetX, y - intZoomOffsetY, clVisitedSqr );

								//Count
								intDisSq++;
							}
						}
					}
				}
				catch
				{
				}

				//Count these once and save them for the statistics
				intNoneSq		= ( intVisibleCellsX * intVisibleCellsY ) - intAddSq;

				intActiveCells	= intAddSq;
				intInactiveCells= intNoneSq;
				intVisitedCells	= intDisSq;

				//Draw each ant; ClearField waits until all are drawn
				lock ( ants )
				{
					for ( int i = 0; i < intAntCount; i++ )
					{
						// Below 3 pixels a triangle would not show a direction, so a square is drawn
						// instead.
						if ( cbDrawAntOrientation.Checked && intCellSize >= 3 )
						{
							//Triangle pointing in the ant's direction
							Point[] pntPointProperties = new Point[ 3 ];

							// Orientation values match the radio buttons in PnlDraw_MouseDown: 0 up, 1
							// left, 2 down, 3 right. The tip of each triangle points that way.
							switch ( ants[ i ].orientation )
							{
							case 0:
								pntPointProperties[ 0 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize );
								pntPointProperties[ 1 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize );
								pntPointProperties[ 2 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize / 2, ( ants[ i ].y - intZoomOffsetY ) * intCellSize );
								break;
							case 1:
								pntPointProperties[ 0 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize / 2 );
								pntPointProperties[ 1 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize );
								pntPointProperties[ 2 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize );
								break;
							case 2:
								pntPointProperties[ 0 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize / 2, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize );
								pntPointProperties[ 1 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize );
								pntPointProperties[ 2 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize );
								break;
							default:
								pntPointProperties[ 0 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize + intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize / 2 );
								pntPointProperties[ 1 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize );
								pntPointProperties[ 2 ] = new Point( ( ants[ i ].x - intZoomOffsetX ) * intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize + intCellSize );
								break;
							}

							gphGrap.FillPolygon( brsAntRect, pntPointProperties );
						}
						else if ( intCellSize > 1 )
							gphGrap.FillRectangle( brsAntRect, ( ants[ i ].x - intZoomOffsetX ) * intCellSize, ( ants[ i ].y - intZoomOffsetY ) * intCellSize, intCellSize, intCellSize );
						else if ( ants[ i ].x >= intZoomOffsetX && ants[ i ].y >= intZoomOffsetY && ants[ i ].x - intZoomOffsetX < btmImage.Width && ants[ i ].y - intZoomOffsetY < btmImage.Height ) //"Only" important if there's nothing else than this to draw
							btmImage.SetPixel( ants[ i ].x - intZoomOffsetX, ants[ i ].y - intZoomOffsetY, clAnt );

					}
				}

				//Clean up
				gphGrap.Dispose();
				brsNone.Dispose();
				brsSquareActive.Dispose();
				brsSquareInvert.Dispose();
				brsAntRect.Dispose();

				if ( !bolSave )
				{
					//Draw image on screen
					Graphics gphCanvas = PnlDraw.CreateGraphics();
					gphCanvas.DrawImageUnscaled( btmImage, 0, 0 );
					gphCanvas.Dispose();
				}
				else
				{
					//Save image using selected format
					switch ( sfdImage.FilterIndex )
					{
					case 1:
						btmImage.Save( sfdImage.FileName, ImageFormat.Png );
						break;
					case 2:
						btmImage.Save( sfdImage.FileName, ImageFormat.Jpeg );
						break;
					default:
						btmImage.Save( sfdImage.FileName, ImageFormat.Bmp );
						break;
					}
				}
				//Clean up
				btmImage.Dispose();
			}
		}

		//Stop threads when window is being closed
		void Form1_FormClosing( object sender, FormClosingEventArgs e )
		{
			bolStarted = false;

			//Wait for all threads to finish their current calculations
			Thread.Sleep( intSleepDrawInterval + 10 ); //10 ms reserve

			ThrAnt.Abort();
			ThrRender.Abort();
			ThrCalcUntil.Abort();
		}

		void TrbSpeed_Scroll( object sender, EventArgs e )
		{
			if ( bolStarted )
			{
				//Set threads' speeds
				if ( bolRenderInOwnThread == false )
					intDrawInterval = TrbSpeed.Value;
				else
				{
					intCalcInterval		= TrbSpeed.Value;
					intSleepAfterSteps	= 1000 - TrbSpeed.Value * 10;
				}
			}
		}

		void NudWidth_ValueChanged( object sender, EventArgs e )
		{
			//Ants must be deleted forwhile, because otherwise they might be placed outside of the valid area
			if ( NudWidth.Value != 0 && NudHeight.Value != 0 )
			{
				ClearField();
				SetCellSize();
			}
		}

		void PnlDraw_MouseDown( object sender, MouseEventArgs e )
		{
			// - - - Left mouse button - - - 
			if ( e.Button == MouseButtons.Left )
			{
				//If no ant is present yet, do:
				bool bolAntPlaceble = true;

				//Mouse coordinates should be converted to grid coordinates hereby
				int x = ( e.X / intCellSize ) + intZoomOffsetX;
				int y = ( e.Y / intCellSize ) + intZoomOffsetY;

				//Check if ant can be place there
				for ( int i = 0; i < intAntCount; i++ )
				{
					if ( ants[ i ].x == x && ants[ i ].y == y )
						bolAntPlaceble = false;
				}
				// Also rejects clicks in panel space to the right of or below the grid.
				if ( x >= grid.Width || y >= grid.Height || x < 0 || y < 0 )
					bolAntPlaceble = false;

				if ( bolAntPlaceble == true )
				{
					//Ant orientation when placed (facing up, down left or right)
					sbyte sbyAntOrientation = 0;

					if ( rbInitDirUp.Checked )
						sbyAntOrientation = 0;
					if ( rbInitDirLeft.Checked )
						sbyAntOrientation = 1;
					if ( rbInitDirDown.Checked )
						sbyAntOrientation = 2;
					if ( rbInitDirRight.Checked )
						sbyAntOrientation = 3;

					//Place ant
					ants.Add( new Ant( x, y, sbyAntOrientation ) );

					//Prevent application from being overloaded
					Thread.Sleep( 100 );

					// Incremented after the Add, so the loops indexing by intAntCount never reach
					// an entry that does not exist yet.
					intAntCount++;
				}

				Draw( false );
			}
			// - - - Right mouse button - - - 
			else if ( e.Button == MouseButtons.Right )
			{
				//Move viewport
				bolViewportMoving = true;
			}
		}

		void PnlDraw_MouseUp( object sender, MouseEventArgs e )
		{
			if ( e.Button == MouseButtons.Right )
				//Move viewport
				bolViewportMoving = false;
		}

		void PnlDraw_MouseMove( object sender, MouseEventArgs e )
		{
			//Enable panel to get focus for mousewheel events
			btnMouseWheel.Focus();

			//Move viewport, preventing division by zero with both coordinates
			if ( bolViewportMoving && ( double )PnlDraw.Width / grid.Width != 0 && ( double )PnlDraw.Height / grid.Height != 0 )
			{
				// Maps the mouse position across the panel onto the whole grid. Example: panel 500
				// px, grid 100 gives 5 px per cell, so e.X 250 gives offset 50.
				int intX = ( int )( e.X / ( ( double )PnlDraw.Width / grid.Width ) );
				int intY = ( int )( e.Y / ( ( double )PnlDraw.Height / grid.Height ) );

				// The offset stays above 0 and below grid size minus visible cells, so the view
				// never runs past the grid edge.
				if ( intX > 0 && intX < grid.Width - intVisibleCellsX )
					intZoomOffsetX = intX;

				if ( intY > 0 && intY < grid.Height - intVisibleCellsY )
					intZoomOffsetY = intY;
			}
		}

		void btnMouseWheel_MouseWheel( object sender, MouseEventArgs e )
		{
			//Zoom in
			if ( e.Delta > 0 )
				btnZoomIn_Click( this, null );
			//Zoom out
			else
				btnZoomOut_Click( this, null );
		}

		//Update statistics
		void TmrStatistics_Tick( object sender, EventArgs e )
		{
			// Steps since the last tick, scaled to one second. With the 500 ms interval: 1000 /
			// 500 = 2, so 400 steps give 800/s. Integer division makes the factor 0 for intervals
			// above 1000 ms.
			long intStepsPerSecond	= ( intSteps - intTimerTickSteps ) * ( 1000 / TmrStatistics.Interval );
			intTimerTickSteps		= intSteps;

			tssLblActive.Text		= string.Format( "Visible active: {0:#,#}", intActiveCells );
			tssLblInactive.Text		= string.Format( "Visible inactive: {0:#,#}", intInactiveCells );
			// Discovered means active plus visited, shown against the visible cell count.
			tssLblDiscovered.Text	= string.Format( "Visible discovered cells: {0:#,#}/{1:#,#}", intVisitedCells + intActiveCells, ( intVisibleCellsX * intVisibleCellsY ) );

			tssLblAnts.Text			= string.Format( "Ants: {0:#,#}", intAntCount );
			tssLblStepsPerSec.Text	= string.Format( "Steps/s: {0:#,#}", intStepsPerSecond );
		}

		void Form1_Resize( object sender, EventArgs e )
		{
			//Mono scales the form inside InitializeComponent, before grid exists
			if ( grid != null )
				SetCellSize();
		}

		void btnClActive_Click( object sender, EventArgs e )
		{
			//Open color dialog
			cdCells.Color = clActiveSqr;
			cdCells.ShowDialog();
			clActiveSqr = cdCells.Color;

			//Update color preview
			pbActivePrev.BackColor = clActiveSqr;
		}

		void btnClInactive_Click( object sender, EventArgs e )
		{
			//Open color dialog
			cdCells.Color = clInactiveSqr;
			cdCells.ShowDialog();
			clInactiveSqr = cdCells.Color;

			//Update color preview
			pbInactivePrev.BackColor = clInactiveSqr;
		}

		void btnClVisited_Click( object sender, EventArgs e )
		{
			//Open color dialog
			cdCells.Color = clVisitedSqr;
			cdCells.ShowDialog();
			clVisitedSqr = cdCells.Color;

			//Update color preview
			pbVisitedPrev.BackColor = clVisitedSqr;
		}

		void btnClAnt_Click( object sender, EventArgs e )
		{
			//Open color dialog
			cdCells.Color = clAnt;
			cdCells.ShowDialog();
			clAnt = cdCells.Color;

			//Update color preview
			pbAntPrev.BackColor	= clAnt;
		}

		void btnClear_Click( object sender, EventArgs e )
		{
			ClearField();
		}

		void btnOneFwd_Click( object sender, EventArgs e )
		{
			//Move by one
			MoveAnt();
			//Count this manually, because it's not done in the waiting process like in the other thread
			intSteps++;

			Draw( false );
		}

		//Fit the whole grid into the panel
		void SetCellSize()
		{
			int intSize;

			// Divides along the side that gives fewer pixels per cell. Example: panel 503 x 508
			// with a 100 x 100 grid gives 503 / 100 = 5 px per cell.
			if ( PnlDraw.Width / grid.Width >= PnlDraw.Height / grid.Height )
				intSize = PnlDraw.Height / grid.Height;
			else
				intSize = PnlDraw.Width / grid.Width;

			//Cells must be at least one pixel big
			if ( intSize <= 0 )
				intSize = 1;

			intCellSize = intSize;

			DefineVisibleCells();
		}

		//Relates to x-coordinates
		void DefineVisibleCells()
		{
			//If width goes beyond of the page's width, display every cell. Otherwise count the cells that can be displayed
			if ( PnlDraw.Width / intCellSize < grid.Width )
				intVisibleCellsX = PnlDraw.Width / intCellSize;
			else
				intVisibleCellsX = grid.Width;

			//If height goes beyond of the page's height, display every cell. Otherwise count the cells that can be displayed
			if ( PnlDraw.Height / intCellSize < grid.Height )
				intVisibleCellsY = PnlDraw.Height / intCellSize;
			else
				intVisibleCellsY = grid.Height;
		}

		void btnZoomIn_Click( object sender, EventArgs e )
		{
			// Zoom stops at 100 px per cell, and both zoom buttons reset the offsets so the view
			// starts from the origin again.
			if ( intCellSize < 100 )
			{
				//Zoom inside the grid
				intCellSize++;
				intZoomOffsetY	= 0;
				intZoomOffsetX	= 0;

				DefineVisibleCells();
			}
		}

		void btnZoomOut_Click( object sender, EventArgs e )
		{
			if ( intCellSize > 1 )
			{
				//Zoom outside of the grid
				intCellSize--;
				intZoomOffsetY	= 0;
				intZoomOffsetX	= 0;

				DefineVisibleCells();
			}
		}

		//Layout presets for enabled/disabled cb
		void cbRenderThread_CheckedChanged( object sender, System.EventArgs e )
		{
			if ( cbRenderThread.Checked == true )
			{
				//Trackbar's level of precision is too low for this speed differentiation
				TrbSpeed.Maximum		= 100;
				TrbSpeed.TickFrequency	= 10;
				TrbSpeed.Value			= 85;

				//Stop thread #2 in order to have only one thead running which renders the canvas. This will increase thread #1's speed
				intDrawInterval 		= 0;
				intCalcInterval			= TrbSpeed.Value;
				intSleepAfterSteps		= 1000 - TrbSpeed.Value * 10;
				bolRenderInOwnThread	= true;

				//Run thread #2
				ThrRender = new Thread( RenderThread );
				ThrRender.Start();
			}
			else
			{
				//Trackbar's level of precision is too low for this speed differentiation
				TrbSpeed.Maximum		= 1000;
				TrbSpeed.TickFrequency	= 100;
				TrbSpeed.Value			= 100;

				//Stop thread #1 in order to have only one thead running which calculates and renders. This will increase thread #1's speed
				intDrawInterval			= 100;
				bolRenderInOwnThread	= false;

				//Stop thread #2 (only rendering, no calculation)
				ThrRender.Abort();
			}
		}

		void button1_Click( object sender, EventArgs e )
		{
			intCellSize			= 1;
			intZoomOffsetY		= 0;
			intZoomOffsetX		= 0;

			DefineVisibleCells();
		}

		void button3_Click( object sender, EventArgs e )
		{
			SetCellSize();
			intZoomOffsetY		= 0;
			intZoomOffsetX		= 0;

			DefineVisibleCells();
		}

		//Reset painted area position
		void button2_Click( object sender, EventArgs e )
		{
			intZoomOffsetX		= 0;
			intZoomOffsetY		= 0;

			DefineVisibleCells();
		}

		void linkLabel1_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			System.Diagnostics.Process.Start("http://www.brabevik.de.ms");
		}

		void linkLabel2_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			System.Diagnostics.Process.Start("http://en.wikipedia.org/wiki/Langton%27s_ant");
		}

		//Automatically calculate ants until certain step is reached
		void btnCalcUntil_Click( object sender, EventArgs e )
		{
			if ( ThrCalcUntil.IsAlive == false )
			{
				//Button pressed
				btnCalcUntil.Text	= "Cancel";

				//Stop simulation
				if ( bolStarted )
					BtnStartStop_Click( this, null );

				//New thread
				ThrCalcUntil = new Thread( CalcUntilThread );
				ThrCalcUntil.Start();

			}
			else
			{
				//Button pressed
				ThrCalcUntil.Abort();

				UpdateBtnCalcUntilText( "Go" );
			}
		}

		//Thread to calculate the given number of steps without rendering
		void CalcUntilThread()
		{
			// Runs nudCalcUntil steps on top of the current count, not up to that total.
			for ( int i = 0; i < nudCalcUntil.Value; i++ )
			{
				MoveAnt();
				intSteps++;
			}

			//Reset button text
			UpdateBtnCalcUntilText( "Go" );
		}

		//Set button text from any thread
		void UpdateBtnCalcUntilText( string strText )
		{
			//Required when called from another thread
			if ( btnCalcUntil.InvokeRequired )
			{
				UpdateBtnCalcUntilTextDelegate UpdateBtnCalcUntilDelegate = new UpdateBtnCalcUntilTextDelegate( UpdateBtnCalcUntilText );
				btnCalcUntil.Invoke( UpdateBtnCalcUntilDelegate, new object[] { strText } );
			}
			else
				btnCalcUntil.Text = strText;
		}

		void tmrStepsCounter_Tick( object sender, EventArgs e )
		{
			//Update steps even when simulation is not running
			tssLblSteps.Text = string.Format("Steps: {0:#,#}", intSteps );
		}

		void btnSaveToImg_Click( object sender, EventArgs e )
		{
			//Open file save menu; the save runs only when it is confirmed with a file name
			if ( sfdImage.ShowDialog() == DialogResult.OK && sfdImage.FileName != "" )
			{
				//Keep the view, which saving sets to 1:1 from the origin
				int intViewCellSize	= intCellSize;
				int intViewOffsetX	= intZoomOffsetX;
				int intViewOffsetY	= intZoomOffsetY;

				//Draw this as if it was rendered on screen and save it to specified item
				Draw( true );

				intCellSize		= intViewCellSize;
				intZoomOffsetX	= intViewOffsetX;
				intZoomOffsetY	= intViewOffsetY;
			}
		}

		#endregion
	}
}
