/*
 * Grows the form by given width and height increments and shifts each child control by half of
 * each increment, so the layout stays centred. The Next and Prev buttons move the selected player
 * index by one, show each other, and redraw the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace QBBattle {
	public partial class FormResultado:Form {
		public void CambiaTamanyo(int nuevoX,int nuevoY) {
			antiguoX=this.Width;
			antiguoY=this.Height;
			this.Width+=nuevoX;
			this.Height+=nuevoY;
			nuevoAmplitud=nuevoX;
			nuevoAltura=nuevoY;
			foreach(Control c in this.Controls) {
				// Integer division halves the increment: nuevoX=101 moves each control right by
				// 50.
				c.Location=new Point(c.Location.X+nuevoAmplitud/2,c.Location.Y);
				c.Location=new Point(c.Location.X,c.Location.Y+nuevoAltura/2);
			}
		}
		private void buttonNext_Click(object sender,EventArgs e) {
			jugadorSeleccionado++;
			buttonPrev.Visible=true;
			// Hiding Next after one step means the index only alternates between two adjacent
			// values.
			buttonNext.Visible=false;
			DibujaEtiquetas();
		}
		private void buttonPrev_Click(object sender,EventArgs e) {
			jugadorSeleccionado--;
			buttonNext.Visible=true;
			buttonPrev.Visible=false;
			DibujaEtiquetas();
		}
		protected override void Dispose(bool disposing) {
			if(disposing&&(components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
