using System;
using System.Linq;

namespace GML2ort {
	class utils {

		// standalone utilities
		
		public static double area3 (double x1, double x2, double x3, double y1, double y2, double y3) {
			// Half the cross product of two edges from the first point; the sign is dropped so
			// vertex order does not matter.
			return Math.Abs ((x2-x1)*(y3-y1)-(x3-x1)*(y2-y1))/2;
		}
		public static double area4 (double x1, double x2, double x3, double x4, double y1, double y2, double y3, double y4) {
			double a1, a2;
			a1 = ((x2-x1)*(y3-y1)-(x3-x1)*(y2-y1))/2;
			// Splits the quadrilateral along the diagonal from point 1; signs are summed before
			// the absolute value, so a self-crossing quad gives the net area.
			a2 = ((x3-x1)*(y4-y1)-(x4-x1)*(y3-y1))/2;  
			return Math.Abs (a1+a2);
		}
		
		public static double area (int n, double[] x, double[] y) { // n>3 vertices
			double sngare;
			sngare=0;
			for (int i=0; i<n-1; i++) {
				// Fan of signed triangles from vertex 0; for a square (0,0),(1,0),(1,1),(0,1) with
				// n=4 this gives 0.5+0.5=1.
				sngare+=((x[i]-x[0])*(y[i+1]-y[0])-(x[i+1]-x[0])*(y[i]-y[0]))/2;
			}
			return Math.Abs (sngare);
		}
		
		public static bool isInside(double x, double y, double[] xv, double[] yv, int nv) { // 含まれるかどうかを数える
			// INPUT ARGUMENTS: x,y x-coordinate, y-coordinate of point to check
			// xv,yv array x,y-coordinates of vertices of polygon
			// nv number of vertices in polygon
			// OUTPUT ARGUMENTS: isInside a boolean - true if point is inside, false otherwise

			double xMin,xMax,yMin,yMax,extreme;
			int intersections; // the number of polygon line sides crossed by imaginary test line

			xMin = xMax = xv[0];
			yMin = yMax = yv[0];
			for (int i=0; i<nv; i++) {
				xMin = Math.Min(xMin, xv[i]); 
				yMin = Math.Min(yMin, yv[i]);
				xMax = Math.Max(xMax, xv[i]);
				yMax = Math.Max(yMax, yv[i]);
			}
			// The test ray goes from the point to a far point 100 bounding-box widths away, so it
			// leaves the polygon.
			extreme = xMin + 100 * (xMax - xMin);
			double ytest = yMin + 100 * (yMax - yMin);
			intersections = 0;
			for (int i=0; i<nv; i++) {
				int j = i<nv-1 ? i+1 : 0;
				double x1 = xv[i];
				double x2 = xv[j];
				double y1 = yv[i];
				double y2 = yv[j];
				double denom = (x1-x)*(y2-y) - (x2-x)*(y1-y);
				if (denom != 0) {
					double r = ((extreme-x)*(y2-y) - (ytest-y) * (x2-x)) / denom;
					double s = ((ytest-y)*(x1-x) - (extreme-x) * (y1-y)) / denom;				
					// r and s both positive count a crossing of the ray with the edge; a parallel
					// edge (denom zero) is never counted.
					if (r>0 && s>0) intersections++;
				}
			}
			
			return intersections%2 == 1; 
			// INSIDE if intersections are odd		
			
		}
		
		public static int innermost_vertex(int nv, double[] x, double[] y) {
			// Polygons with fewer than 4 vertices return vertex 0 without searching.
			if (nv<4) return 0;
			double gx=0, gy=0;
			double X, Y;
			int i_center=0;
			double d, d_max=1e16;
			for (int i=0; i<nv; i++) { gx+=x[i]; gy+=y[i]; }
			X=gx/nv; Y=gy/nv;
			// Picks the vertex closest to the vertex average; ties keep the lower index.
			for (int i=0; i<nv; i++) { 
				d=(x[i]-X)*(x[i]-X)+(y[i]-Y)*(y[i]-Y);
				if (d<d_max) {
					i_center=i;
					d_max=d;
				}
			}
			return i_center;
		}
		
	}
}
