using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data.Series;

using System.Drawing.Printing;

using QRodEngine;


namespace PrintChart
{
	/// <summary>
	/// Chart subclass that can render itself onto an arbitrary Graphics, such as a printer page,
	/// instead of only its own window.
	/// </summary>
	public class UltraChartEx : UltraChart
	{
		/// <summary>
		/// The chart is resized to the target rectangle for the duration of the call; the caller's
		/// Graphics keeps its original transform afterwards.
		/// </summary>
		public void PrintChart(Rectangle rect, ref Graphics g)
		{
			// Store the old size and restore it in the end
			Size tmpSize = this.Size;
			// The chart lays itself out for the page size, so this must happen before the paint is
			// invoked.
			this.Size = rect.Size;

			// some matrices to work with
			Matrix origMatrix  = null;
			// Both matrices start null so the finally block disposes only what was actually
			// created.
			Matrix transMatrix = null;

			try 
			{	
				// Save the original matrix
				origMatrix = g.Transform;
				// Create another one, so we don't mess up the origMatrix
				transMatrix = origMatrix.Clone();

				// Translate the printing matrix first with the rectangle offset
				transMatrix.Translate( rect.X, rect.Y, MatrixOrder.Append );		
				// Now set it the graphics instance
				g.Transform = transMatrix;

				// Render area is a huge rectangle, so everything gets rendered
				Rectangle renderArea = new Rectangle(-10000, -10000, 100000, 100000);
				// The paint event gets a render area far larger than any page so no part of the
				// chart is culled.
				PaintEventArgs pe = new PaintEventArgs (g, renderArea);
            
				// Set the clipping rectangle to this huge rectangle
				g.IntersectClip(renderArea);

				// Fire Paint
				InvokePaint (this, pe);
            
				// Intersect the clipping area with our huge rectangle again
				g.IntersectClip(renderArea);
			}
			finally 
			{
				// Restoring the transform before disposing matters: the caller keeps drawing on
				// this Graphics with its original coordinates.
				if(origMatrix != null)	
				{
					// restore the orig matrix
					g.Transform = origMatrix;
					origMatrix.Dispose();
				}

				// transMatrix was assigned to g.Transform, but the Graphics holds its own copy, so
				// disposing it here is fine.
				if(transMatrix != null) 
				{
					transMatrix.Dispose();
				}

				// Restore the orig size
				this.Size = tmpSize;
			}
		}
	}
}
