/*
 * Runs xUnit tests against a live Form1. The tests read and write its private fields through
 * reflection and raise the protected On methods of its controls, so the handlers wired to those
 * controls run as they would for a user. WithForm shows a form, runs one test body on it and
 * closes it even when an assertion fails. Parallel test runs are switched off, so only one form is
 * open at a time. AntTests checks Ant's turning and wrapping directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Langton_s_Ant;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Langton_s_Ant.Tests
{
	//Each test drives the real Form1 under Xvfb through the handlers the designer wires
	public class Form1Tests
	{
		/// <summary>
		/// Public is left out, so these flags find only non-public instance members, and the
		/// helpers below throw on public ones.
		/// </summary>
		const BindingFlags	bfPrivate	= BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// An unknown name makes GetField return null, which throws here. The cast unboxes value
		/// types, so T must match the field exactly: intSteps is read as long, and reading it as
		/// int would throw.
		/// </summary>
		static T Get< T >( object obj, string strName )
		{
			return ( T )obj.GetType().GetField( strName, bfPrivate ).GetValue( obj );
		}

		static void Set( object obj, string strName, object value )
		{
			obj.GetType().GetField( strName, bfPrivate ).SetValue( obj, value );
		}

		//Raises an event the way the control itself does, e.g. "OnClick"
		static void Raise( object obj, string strOnMethod, EventArgs e )
		{
			// Starts at the object's own type and moves to base types until a non-public method
			// with that name, taking e's type, turns up. If none does, type becomes null and the
			// loop throws.
			MethodInfo method = null;
			for ( Type type = obj.GetType(); method == null; type = type.BaseType )
				method = type.GetMethod( strOnMethod, bfPrivate, null, new[] { e.GetType() }, null );
			method.Invoke( obj, new object[] { e } );
		}

		static void Click( Form1 form, string strButton )
		{
			Raise( Get< Control >( form, strButton ), "OnClick", EventArgs.Empty );
		}

		static void MouseDown( Form1 form, MouseButtons button, int x, int y )
		{
			Raise( Get< Panel >( form, "PnlDraw" ), "OnMouseDown", new MouseEventArgs( button, 1, x, y, 0 ) );
		}

		static void SetSize( Form1 form, int intWidth, int intHeight )
		{
			// A value outside the control's Minimum and Maximum throws, and ValueChanged fires
			// only when the value actually differs.
			Get< NumericUpDown >( form, "NudWidth" ).Value	= intWidth;
			Get< NumericUpDown >( form, "NudHeight" ).Value	= intHeight;
		}

		//Adds ants the way a click does, without its pause
		static void AddAnts( Form1 form, int intCount )
		{
			// Ant i stands at column i % 100 and row i / 100, facing up, so ant 250 is at (50, 2).
			// The count field is kept apart from the list and is set to match it.
			List< Ant > ants = Get< List< Ant > >( form, "ants" );
			for ( int i = 0; i < intCount; i++ )
				ants.Add( new Ant( i % 100, i / 100, 0 ) );
			Set( form, "intAntCount", ants.Count );
		}

		//Clicks the centre of a grid cell at the current zoom
		static void ClickCell( Form1 form, int x, int y )
		{
			// Only the cell size is used, not the zoom offset, so this hits grid cell (x, y) only
			// while the view is unscrolled. At cell size 6, cell (10, 20) is clicked at pixel (63,
			// 123).
			int intCellSize = Get< int >( form, "intCellSize" );
			MouseDown( form, MouseButtons.Left, x * intCellSize + intCellSize / 2, y * intCellSize + intCellSize / 2 );
		}

		static void WaitFor( Func< bool > condition )
		{
			// DoEvents between checks lets the form's timer ticks and queued messages run. The
			// final assert turns a timeout into a failure instead of a hang.
			DateTime dtEnd = DateTime.Now.AddSeconds( 20 );
			while ( !condition() && DateTime.Now < dtEnd )
			{
				Application.DoEvents();
				Thread.Sleep( 20 );
			}
			Assert.True( condition() );
		}

		//Opens the form as Program does and closes it through Form1_FormClosing, so its threads end
		static Form1 WithForm( Action< Form1 > test )
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			try
			{
				test( form );
			}
			finally
			{
				form.Close();
			}
			return form;
		}

		[Fact]
		public void StartShowsResourcesAndEmptyGrid()
		{
			Form1 form = WithForm( f =>
			{
				Assert.NotNull( f.Icon );
				Assert.Contains( "ant", Get< Label >( f, "label7" ).Text );
				Grid grid = Get< Grid >( f, "grid" );
				Assert.Equal( 100, grid.Width );
				Assert.Equal( 100, grid.Height );
				Assert.Equal( 0, grid.Cells[ 50, 50 ] );
			} );
			Assert.True( Get< Thread >( form, "ThrAnt" ).Join( 5000 ) );
		}

		[Fact]
		public void LeftClickPlacesAntFacingChosenDirection()
		{
			WithForm( form =>
			{
				Get< RadioButton >( form, "rbInitDirLeft" ).Checked = true;
				ClickCell( form, 10, 20 );
				ClickCell( form, 10, 20 );
				//Beside the grid: the panel is wider than 100 cells
				MouseDown( form, MouseButtons.Left, 100 * Get< int >( form, "intCellSize" ) + 1, 5 );

				List< Ant > ants = Get< List< Ant > >( form, "ants" );
				Assert.Single( ants );
				Assert.Equal( 1, Get< int >( form, "intAntCount" ) );
				Assert.Equal( new[] { 10, 20, 1 }, new[] { ants[ 0 ].x, ants[ 0 ].y, ants[ 0 ].orientation } );
			} );
		}

		//The rule on each cell state: 0 and 2 become 1 with a right turn, 1 becomes 2 with a left turn
		[Fact]
		public void OneStepAppliesRuleToEveryAnt()
		{
			WithForm( form =>
			{
				ClickCell( form, 10, 10 );
				ClickCell( form, 30, 30 );
				ClickCell( form, 50, 50 );
				Grid grid = Get< Grid >( form, "grid" );
				grid.Cells[ 30, 30 ] = 1;
				grid.Cells[ 50, 50 ] = 2;

				// One click moves all three ants once. The ant on state 0 sets its cell to 1,
				// turns right from 0 to 3 and goes from x 10 to 11. The ant on state 1 sets 2,
				// turns left to 1 and goes to 29. The ant on state 2 sets 1, turns right to 3 and
				// goes to 51.
				Click( form, "btnOneFwd" );

				List< Ant > ants = Get< List< Ant > >( form, "ants" );
				// intSteps counts rounds, not ant moves: three ants moving once give 1.
				Assert.Equal( 1L, Get< long >( form, "intSteps" ) );
				Assert.Equal( new byte[] { 1, 2, 1 }, new[] { grid.Cells[ 10, 10 ], grid.Cells[ 30, 30 ], grid.Cells[ 50, 50 ] } );
				Assert.Equal( new[] { 11, 10, 3 }, new[] { ants[ 0 ].x, ants[ 0 ].y, ants[ 0 ].orientation } );
				Assert.Equal( new[] { 29, 30, 1 }, new[] { ants[ 1 ].x, ants[ 1 ].y, ants[ 1 ].orientation } );
				Assert.Equal( new[] { 51, 50, 3 }, new[] { ants[ 2 ].x, ants[ 2 ].y, ants[ 2 ].orientation } );
			} );
		}

		[Fact]
		public void StartStepsAndLocksSizeUntilStop()
		{
			WithForm( form =>
			{
				ClickCell( form, 50, 50 );
				Click( form, "BtnStartStop" );
				Assert.False( Get< NumericUpDown >( form, "NudWidth" ).Enabled );
				Assert.False( Get< NumericUpDown >( form, "NudHeight" ).Enabled );
				WaitFor( () => Get< long >( form, "intSteps" ) >= 3 );

				Click( form, "BtnStartStop" );
				Assert.Equal( "Start", Get< Button >( form, "BtnStartStop" ).Text );
				Assert.True( Get< NumericUpDown >( form, "NudWidth" ).Enabled );
				Assert.True( Get< NumericUpDown >( form, "NudHeight" ).Enabled );
				// The first pause lets a step already under way finish. Equal counts across the
				// second pause show that stepping has stopped.
				Thread.Sleep( 400 );
				long intSteps = Get< long >( form, "intSteps" );
				Thread.Sleep( 400 );
				Assert.Equal( intSteps, Get< long >( form, "intSteps" ) );
			} );
		}

		[Fact]
		public void GoCalculatesStepsLikeSingleSteps()
		{
			WithForm( form =>
			{
				ClickCell( form, 50, 50 );
				Get< NumericUpDown >( form, "nudCalcUntil" ).Value = 11000;
				Click( form, "btnCalcUntil" );
				WaitFor( () => Get< Button >( form, "btnCalcUntil" ).Text == "Go" );

				//The same walk, step by step
				Grid expected = new Grid( 100, 100 );
				Ant ant = new Ant( 50, 50, 0 );
				for ( int i = 0; i < 11000; i++ )
				{
					// Only state 1 turns left and becomes 2; states 0 and 2 both become 1 with a
					// right turn.
					if ( expected.Cells[ ant.x, ant.y ] == 1 )
					{
						expected.Cells[ ant.x, ant.y ] = 2;
						ant.TurnLeft();
					}
					else
					{
						expected.Cells[ ant.x, ant.y ] = 1;
						ant.TurnRight();
					}
					ant.MoveForward( expected );
				}

				Assert.Equal( 11000L, Get< long >( form, "intSteps" ) );
				Assert.Equal( expected.Cells, Get< Grid >( form, "grid" ).Cells );
				Ant moved = Get< List< Ant > >( form, "ants" )[ 0 ];
				Assert.Equal( new[] { ant.x, ant.y }, new[] { moved.x, moved.y } );
			} );
		}

		[Fact]
		public void ClearRemovesAntsStepsAndCells()
		{
			WithForm( form =>
			{
				ClickCell( form, 50, 50 );
				Click( form, "btnOneFwd" );
				Click( form, "btnClear" );

				Assert.Empty( Get< List< Ant > >( form, "ants" ) );
				Assert.Equal( 0, Get< int >( form, "intAntCount" ) );
				Assert.Equal( 0L, Get< long >( form, "intSteps" ) );
				Assert.Equal( 0, Get< Grid >( form, "grid" ).Cells[ 50, 50 ] );

				//Cleared while Go moves many ants on its own thread, which must not fail mid-loop
				Get< NumericUpDown >( form, "nudCalcUntil" ).Value = 1000000000;
				Click( form, "btnCalcUntil" );
				for ( int i = 0; i < 300; i++ )
				{
					// The list grows on the test thread while the Go thread walks it, and each
					// Clear empties it mid-walk; 300 rounds make such overlaps likely.
					AddAnts( form, 2000 );
					Thread.Sleep( 5 );
					Click( form, "btnClear" );
				}
				Assert.True( Get< Thread >( form, "ThrCalcUntil" ).IsAlive );
				Click( form, "btnCalcUntil" );
			} );
		}

		[Fact]
		public void NewSizeGivesEmptyGridWithoutAnts()
		{
			WithForm( form =>
			{
				ClickCell( form, 50, 50 );
				Click( form, "btnOneFwd" );
				SetSize( form, 60, 30 );

				Grid grid = Get< Grid >( form, "grid" );
				Assert.Equal( new[] { 60, 30 }, new[] { grid.Width, grid.Height } );
				Assert.Equal( new byte[ 60, 30 ], grid.Cells );
				Assert.Empty( Get< List< Ant > >( form, "ants" ) );
				Assert.Equal( 0, Get< int >( form, "intAntCount" ) );
			} );
		}

		[Fact]
		public void SaveWritesOnePixelPerCellInChosenFormat()
		{
			WithForm( form =>
			{
				// At one pixel per cell, whatever the zoom, a 20 by 10 grid gives a 20 by 10
				// image.
				SetSize( form, 20, 10 );
				ClickCell( form, 3, 4 );
				Grid grid = Get< Grid >( form, "grid" );
				grid.Cells[ 1, 1 ] = 1;
				grid.Cells[ 2, 1 ] = 2;
				Set( form, "clActiveSqr", Color.Blue );
				SaveFileDialog sfdImage = Get< SaveFileDialog >( form, "sfdImage" );
				ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };

				for ( int i = 1; i <= 3; i++ )
				{
					sfdImage.FileName	= Path.GetTempFileName();
					// Filter indexes 1, 2 and 3 must give PNG, JPEG and BMP, matching formats[i -
					// 1]; pixels are checked only in the lossless PNG.
					sfdImage.FilterIndex	= i;
					// Draw(true) writes the grid to sfdImage.FileName instead of the panel.
					form.GetType().GetMethod( "Draw", bfPrivate ).Invoke( form, new object[] { true } );

					using ( Bitmap btmSaved = new Bitmap( sfdImage.FileName ) )
					{
						Assert.Equal( formats[ i - 1 ].Guid, btmSaved.RawFormat.Guid );
						Assert.Equal( new Size( 20, 10 ), btmSaved.Size );
						if ( i == 1 )
						{
							// Active cells are in clActiveSqr, visited inactive cells in RGB 26,
							// 26, 26, the ant's cell in red and never-visited cells in black.
							Assert.Equal( Color.Blue.ToArgb(), btmSaved.GetPixel( 1, 1 ).ToArgb() );
							Assert.Equal( Color.FromArgb( 26, 26, 26 ).ToArgb(), btmSaved.GetPixel( 2, 1 ).ToArgb() );
							Assert.Equal( Color.Red.ToArgb(), btmSaved.GetPixel( 3, 4 ).ToArgb() );
							Assert.Equal( Color.Black.ToArgb(), btmSaved.GetPixel( 19, 9 ).ToArgb() );
						}
					}
					File.Delete( sfdImage.FileName );
				}

				//The dialog opened again after a save and cancelled keeps the earlier file
				File.WriteAllText( sfdImage.FileName, "earlier" );
				// A UI-thread timer still ticks while the modal dialog pumps messages. After half
				// a second it closes the newest entry in Application.OpenForms, which cancels the
				// dialog.
				System.Windows.Forms.Timer tmrCancel = new System.Windows.Forms.Timer { Interval = 500 };
				tmrCancel.Tick += ( sender, e ) =>
				{
					tmrCancel.Stop();
					Application.OpenForms[ Application.OpenForms.Count - 1 ].Close();
				};
				tmrCancel.Start();
				Click( form, "btnSaveToImg" );
				Assert.Equal( "earlier", File.ReadAllText( sfdImage.FileName ) );
				File.Delete( sfdImage.FileName );
			} );
		}

		[Fact]
		public void ViewButtonsSetZoomAndClicksFollowIt()
		{
			WithForm( form =>
			{
				Panel PnlDraw = Get< Panel >( form, "PnlDraw" );
				int intFit = Get< int >( form, "intCellSize" );
				// The fit size is the largest whole cell size that shows all 100 cells: a 600 by
				// 650 panel gives 6.
				Assert.Equal( Math.Min( PnlDraw.Width, PnlDraw.Height ) / 100, intFit );

				Click( form, "btnZoomIn" );
				Assert.Equal( intFit + 1, Get< int >( form, "intCellSize" ) );
				Click( form, "btnZoomOut" );
				Assert.Equal( intFit, Get< int >( form, "intCellSize" ) );
				Raise( Get< Button >( form, "btnMouseWheel" ), "OnMouseWheel", new MouseEventArgs( MouseButtons.None, 0, 0, 0, 120 ) );
				Assert.Equal( intFit + 1, Get< int >( form, "intCellSize" ) );
				Click( form, "button1" );
				Assert.Equal( 1, Get< int >( form, "intCellSize" ) );
				Click( form, "button3" );
				Assert.Equal( intFit, Get< int >( form, "intCellSize" ) );

				//Zoomed so far that only part of the grid shows, then dragged with the right button
				for ( int i = 0; i < 20; i++ )
					Click( form, "btnZoomIn" );
				int intCellSize = Get< int >( form, "intCellSize" );
				Assert.Equal( PnlDraw.Width / intCellSize, Get< int >( form, "intVisibleCellsX" ) );
				MouseDown( form, MouseButtons.Right, 0, 0 );
				// A drag of a fifth of the panel each way, rounded up, scrolls 20 cells, which is
				// a fifth of the 100-cell grid.
				Raise( PnlDraw, "OnMouseMove", new MouseEventArgs( MouseButtons.Right, 0, ( PnlDraw.Width + 4 ) / 5, ( PnlDraw.Height + 4 ) / 5, 0 ) );
				Raise( PnlDraw, "OnMouseUp", new MouseEventArgs( MouseButtons.Right, 1, 0, 0, 0 ) );
				Assert.Equal( new[] { 20, 20 }, new[] { Get< int >( form, "intZoomOffsetX" ), Get< int >( form, "intZoomOffsetY" ) } );

				// ClickCell ignores the offset, so this click is placed by hand: visible cell (2,
				// 3) plus offset (20, 20) is grid cell (22, 23).
				MouseDown( form, MouseButtons.Left, 2 * intCellSize + 1, 3 * intCellSize + 1 );
				Ant ant = Get< List< Ant > >( form, "ants" )[ 0 ];
				Assert.Equal( new[] { 22, 23 }, new[] { ant.x, ant.y } );

				Click( form, "button2" );
				Assert.Equal( new[] { 0, 0 }, new[] { Get< int >( form, "intZoomOffsetX" ), Get< int >( form, "intZoomOffsetY" ) } );
			} );
		}

		[Fact]
		public void StatisticsShowAntsAndVisibleCells()
		{
			WithForm( form =>
			{
				SetSize( form, 20, 20 );
				ClickCell( form, 5, 5 );
				ClickCell( form, 10, 10 );
				// Each ant turns right twice on fresh cells. The ant from (5, 5) leaves (5, 5) and
				// (6, 5) active, and the ant from (10, 10) leaves (10, 10) and (11, 10).
				Click( form, "btnOneFwd" );
				Click( form, "btnOneFwd" );
				// Four active cells plus this one visited inactive cell make 5 discovered out of
				// 400. The inactive count, 396, covers every cell that is not active.
				Get< Grid >( form, "grid" ).Cells[ 15, 15 ] = 2;
				// Draw(false) counts the visible cells, and raising the timers' OnTick puts the
				// counts on the labels at once.
				form.GetType().GetMethod( "Draw", bfPrivate ).Invoke( form, new object[] { false } );
				Raise( Get< System.Windows.Forms.Timer >( form, "TmrStatistics" ), "OnTick", EventArgs.Empty );
				Raise( Get< System.Windows.Forms.Timer >( form, "tmrStepsCounter" ), "OnTick", EventArgs.Empty );

				Assert.Equal( "Ants: 2", Get< ToolStripStatusLabel >( form, "tssLblAnts" ).Text );
				Assert.Equal( "Steps: 2", Get< ToolStripStatusLabel >( form, "tssLblSteps" ).Text );
				Assert.Equal( "Visible active: 4", Get< ToolStripStatusLabel >( form, "tssLblActive" ).Text );
				Assert.Equal( "Visible inactive: 396", Get< ToolStripStatusLabel >( form, "tssLblInactive" ).Text );
				Assert.Equal( "Visible discovered cells: 5/400", Get< ToolStripStatusLabel >( form, "tssLblDiscovered" ).Text );
			} );
		}

		[Fact]
		public void RenderThreadDrawsWhileAntsStep()
		{
			WithForm( form =>
			{
				ClickCell( form, 50, 50 );
				Get< CheckBox >( form, "cbRenderThread" ).Checked = true;
				Thread ThrRender = Get< Thread >( form, "ThrRender" );
				Assert.True( ThrRender.IsAlive );
				Click( form, "BtnStartStop" );
				WaitFor( () => Get< long >( form, "intSteps" ) >= 500 );
				//Only the render thread draws now, so its counts follow the steps
				WaitFor( () => Get< int >( form, "intActiveCells" ) > 10 );
				Click( form, "BtnStartStop" );

				Get< CheckBox >( form, "cbRenderThread" ).Checked = false;
				Assert.True( ThrRender.Join( 5000 ) );
			} );
		}
	}

	//The rules Form1's steps rest on
	public class AntTests
	{
		[Fact]
		public void TurnsCycleBothWays()
		{
			Ant ant = new Ant( 0, 0, 0 );
			List< int > right = new List< int >();
			List< int > left = new List< int >();
			for ( int i = 0; i < 4; i++ )
			{
				ant.TurnRight();
				right.Add( ant.orientation );
			}
			for ( int i = 0; i < 4; i++ )
			{
				ant.TurnLeft();
				left.Add( ant.orientation );
			}
			Assert.Equal( new[] { 3, 2, 1, 0 }, right );
			Assert.Equal( new[] { 1, 2, 3, 0 }, left );
		}

		/// <summary>
		/// On an 8 by 6 grid each row steps off one edge: (4, 0) facing up reaches y = -1, and (-1
		/// + 6) % 6 = 5. Adding the size first keeps results non-negative, since C# % keeps the
		/// dividend's sign.
		/// </summary>
		[Theory]
		[InlineData( 4, 0, 0, 4, 5 )]
		[InlineData( 0, 2, 1, 7, 2 )]
		[InlineData( 4, 5, 2, 4, 0 )]
		[InlineData( 7, 2, 3, 0, 2 )]
		public void MoveWrapsAtEachEdge( int x, int y, sbyte orientation, int expectedX, int expectedY )
		{
			Ant ant = new Ant( x, y, orientation );
			ant.MoveForward( new Grid( 8, 6 ) );
			Assert.Equal( new[] { expectedX, expectedY }, new[] { ant.x, ant.y } );
		}
	}
}
