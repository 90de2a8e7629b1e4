/*
 * Applies filters to System.Drawing bitmaps by locking them as 24-bit RGB and walking the raw
 * bytes with unsafe pointers, where each pixel is stored as blue, green, red. A kernel is a jagged
 * array of square weight rows followed by a two-number row that holds the divisor and an added
 * offset. The fixed tables and the Sharpen and Blur builders produce kernels, and convolute
 * applies them. convolute reads from a clone and writes into the original, leaving a border half
 * the kernel wide unchanged. The colour filters change the passed bitmap in place and return that
 * same instance, while blowup draws each pixel as a dot on a new bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace GraphicWorks {
	/// <summary>
	/// Only name and the three identity kernels are instance members. Every filter method is static
	/// and needs no instance.
	/// </summary>
	public class Filters {

		public string name;

		/// <summary>
		/// Identity 3x3 kernel: a centre weight of 1 with trailer row [1, 0] gives divisor 1 and
		/// offset 0, so each inner pixel keeps its value.
		/// </summary>
		public int[][] matrix3x3 = new int[][] {
					new int[]{		0,	0,	0	},
					new int[]{		0,	1,	0	},
					new int[]{		0,	0,	0	},
					new int[]{		1,	0	}
		};

		/// <summary>
		/// 5x5 identity kernel, with the single 1 at row 2, column 2 and the same [1, 0] trailer.
		/// </summary>
		public int[][] matrix5x5 = new int[][] {
					new int[]{		0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0	},
					new int[]{		0,	0,	1,	0,	0	},
					new int[]{		0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0	},
					new int[]{		1,	0	}
		};

		/// <summary>
		/// 7x7 identity kernel, with the single 1 at row 3, column 3.
		/// </summary>
		public int[][] matrix7x7 = new int[][] {
					new int[]{		0,	0,	0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	1,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0,	0,	0	},
					new int[]{		0,	0,	0,	0,	0,	0,	0	},
					new int[]{		1,	0	}
		};

		/// <summary>
		/// The divisor equals the sum of the weights, here -4 + 9 = 5, so a flat area keeps its
		/// value. The output works out to c + 4(c - mean of the four neighbours)/5.
		/// </summary>
		public static int[][] matrixSharpenSlightly = new int[][] {
			new int[]{	 0,	-1,	 0	},
			new int[]{	-1,	 9,	-1	},
			new int[]{	 0,	-1,	 0	},
			new int[]{	 5,	 0	},
		};

		/// <summary>
		/// Weights sum to -4 + 7 = 3, so the edge term is 4/3 of the difference from the
		/// neighbours, which is stronger than the table above.
		/// </summary>
		public static int[][] matrixSharpen = new int[][] {
			new int[]{	 0,	-1,	 0	},
			new int[]{	-1,	 7,	-1	},
			new int[]{	 0,	-1,	 0	},
			new int[]{	 3,	 0	},
		};

		/// <summary>
		/// Weights sum to -4 + 5 = 1, so the full 4 times the difference from the neighbours is
		/// added, the strongest of the three sharpen tables.
		/// </summary>
		public static int[][] matrixSharpenMore = new int[][] {
			new int[]{	 0,	-1,	 0	},
			new int[]{	-1,	 5,	-1	},
			new int[]{	 0,	-1,	 0	},
			new int[]{	 1,	 0	},
		};

		/// <summary>
		/// Weights and divisor are both 12, and the centre carries 8 of the 12, giving a light
		/// blur.
		/// </summary>
		public static int[][] matrixBlurSlightly = new int[][] {
			new int[]{	 0,	 1,	 0	},
			new int[]{	 1,	 8,	 1	},
			new int[]{	 0,	 1,	 0	},
			new int[]{	 12,	 0	},
		};

		/// <summary>
		/// The centre carries 4 of the 8 total weight.
		/// </summary>
		public static int[][] matrixBlur = new int[][] {
			new int[]{	 0,	 1,	 0	},
			new int[]{	 1,	 4,	 1	},
			new int[]{	 0,	 1,	 0	},
			new int[]{	 8,	 0	},
		};

		/// <summary>
		/// The centre weight is 0, so the result is the weighted mean of the eight neighbours only,
		/// out of 24.
		/// </summary>
		public static int[][] matrixBlurMore = new int[][] {
			new int[]{	 4,	 2,	 4	},
			new int[]{	 2,	 0,	 2	},
			new int[]{	 4,	 2,	 4	},
			new int[]{	 24,	 0	},
		};

		/// <summary>
		/// Squares value, then puts it both on the centre and in the factor. Because the
		/// surrounding weights sum to -64 and the centre starts at 65, the kernel always sums to
		/// value+1, which the factor matches. For example, value 2 gives a centre of 69 and a
		/// factor of 5, so 69-64 = 5 keeps brightness. Value 0 gives a factor of 1.
		/// </summary>
		public static int[][] Sharpen(int value) {
			// Squaring removes the sign, so -3 and 3 both become 9.
			value = value * value;
			int[][] matrixSharpen = new int[][] {
				new int[]{	  0,	-1,	-2,	-1,	 0	},
				new int[]{	 -1,	-4,	-8,	-4,	-1	},
				new int[]{	 -2,	-8,	65,	-8,	-2	},
				new int[]{	 -1,	-4,	-8,	-4,	-1	},
				new int[]{	  0,	-1,	-2,	-1,	 0	},
				new int[]{	 1,	 0	},
			};
			matrixSharpen[2][2] = value + 65;
			matrixSharpen[5][0] = value + 1;
			return matrixSharpen;
		}

		/// <summary>
		/// Builds a 5x5 kernel whose outer weights sum to 4 + 18 + 20 + 18 + 4 = 64. The squared
		/// value becomes the centre weight and value + 64 the divisor, so the weights and divisor
		/// match. Value 0 gives centre 0 and divisor 64, which averages neighbours only and is the
		/// strongest blur. Value 8 gives centre 64 and divisor 128, so the pixel itself keeps half
		/// the weight.
		/// </summary>
		public static int[][] Blur(int value) {
			value = value * value;
			int[][] matrixBlur = new int[][] {
				new int[]{		 0,		1,		2,		1,		0	},
				new int[]{		 1,		4,		8,		4,		1	},
				new int[]{		 2,		8,		64,		8,		2	},
				new int[]{		 1,		4,		8,		4,		1	},
				new int[]{		 0,		1,		2,		1,		0	},
				new int[]{		128,	0	},
			};
			matrixBlur[2][2] = value;
			matrixBlur[5][0] = value + 64;
			return matrixBlur;
		}

		/// <summary>
		/// The kernel size is taken from the length of the first row and must be 3, 5 or 7. Any
		/// other size leaves the image unchanged but still locks, unlocks and returns true.
		/// </summary>
		static public unsafe bool convolute(Bitmap b, int[][] m) {
			int factor = 0;
			int offset = 0;
			// Only a trailing row of exactly two numbers is read as divisor and offset. Without
			// one, both start at 0.
			if (m[m.Length-1].Length == 2) {
				factor = m[m.Length-1][0];
				offset = m[m.Length-1][1];
			}

			// A zero divisor is replaced by the sum of every entry. This loop also covers the
			// trailing row, so the offset is added into that sum. If the total is still 0, 1 is
			// used so that the division below cannot fail.
			if (factor == 0) {
				for (int i = 0; i < m.Length; i++) {
					for (int j = 0; j < m[i].Length; j++) {
						factor += m[i][j];
					}
				}
				if (factor == 0) {
					factor = 1;
				}
			}

			// Sums are read from this untouched clone and written into b, so each output pixel
			// comes from original neighbours rather than from pixels already changed in this pass.
			Bitmap copyB = (Bitmap)b.Clone();
			// Locking as 24-bit RGB whatever the bitmap's own format makes every pixel three
			// bytes, ordered blue, green, red.
			BitmapData bData = b.LockBits(new
			Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite,
			PixelFormat.Format24bppRgb);
			// The clone has the same width, height and locked format, so the stride taken from
			// bData also steps through copyData.
			BitmapData copyData = copyB.LockBits(new
			Rectangle(0, 0, copyB.Width, copyB.Height), ImageLockMode.ReadWrite,
			PixelFormat.Format24bppRgb);
			// row1 to row6 are the byte distances of 1 to 6 rows down, each a multiple of Stride.
			int row1 = bData.Stride;
			int row2 = row1*2;
			int row3 = row1*3;
			int row4 = row1*4;
			int row5 = row1*5;
			int row6 = row1*6;
			// The inner loop advances 3 bytes per pixel over the width less the kernel size less 1,
			// so the rest of the stride is added to reach the next row start.
			int offsetPosition = row1 - ((b.Width - m[0].Length + 1) * 3);
			// tempW and tempH become the number of kernel positions across and down, which is the
			// image size minus the kernel width plus 1. If the image is smaller than the kernel,
			// this is zero or negative and nothing is written.
			int tempW = b.Width;
			int tempH = b.Height;
			int sum;
			switch (m[0].Length) {
				// For a 10x10 image, a 3x3 kernel visits 8x8 positions, and the outermost ring of
				// pixels is never written.
				case 3:
					tempW -= 2;
					tempH -= 2;
					unsafe {
						// Both pointers mark the top-left pixel of the current window. The
						// window's centre is one pixel right and one row down.
						byte* bSrc = (byte*)bData.Scan0;
						byte* bCopy = (byte*)copyData.Scan0;
						for (int y=0; y<tempH; y++) {
							for (int x=0; x<tempW; x++) {
								// Offsets 2, 5 and 8 are the red bytes of the window's three
								// columns, and the result goes to the centre's red byte at 5 plus
								// one row. Integer division truncates toward zero before the
								// offset is added, then the value is clamped to 0..255. For
								// example, flat grey 100 under matrixBlur gives 800/8 = 100.
								sum = (
									(((*(bCopy+2)) * (m[0][0])) + ((*(bCopy+5)) * (m[0][1])) + ((*(bCopy+8)) * (m[0][2]))) +
									((*(bCopy+2+row1)) * (m[1][0]) + (*(bCopy+5+row1)) * (m[1][1]) + (*(bCopy+8+row1)) * (m[1][2])) +
									((*(bCopy+2+row2)) * (m[2][0]) + (*(bCopy+5+row2) * (m[2][1])) + (*(bCopy+8+row2)) * (m[2][2]))
									) / factor + offset;
								*(bSrc+5+row1) = (byte)(sum<0?0:(sum>255?255:sum));
								// Same sum over the green bytes at offsets 1, 4 and 7, written to
								// the centre's green byte.
								sum = (
									(*(bCopy+1) * m[0][0] + *(bCopy+4) * m[0][1] + *(bCopy+7) * m[0][2]) +
									((*(bCopy+1+row1)) * (m[1][0]) + (*(bCopy+4+row1)) * (m[1][1]) + (*(bCopy+7+row1)) * (m[1][2])) +
									((*(bCopy+1+row2)) * (m[2][0]) + (*(bCopy+4+row2)) * (m[2][1]) + (*(bCopy+7+row2)) * (m[2][2]))
									) / factor + offset;
								*(bSrc+4+row1) = (byte)(sum<0?0:(sum>255?255:sum));
								// Same sum over the blue bytes at offsets 0, 3 and 6.
								sum = (
									(*bCopy * m[0][0] + *(bCopy+3) * m[0][1] + *(bCopy+6) * m[0][2]) +
									((*(bCopy+row1)) * (m[1][0]) + (*(bCopy+3+row1)) * (m[1][1]) + (*(bCopy+6+row1)) * (m[1][2])) +
									((*(bCopy+row2)) * (m[2][0]) + (*(bCopy+3+row2)) * (m[2][1]) + (*(bCopy+6+row2)) * (m[2][2]))
									) / factor + offset;
								*(bSrc+3+row1) = (byte)(sum<0?0:(sum>255?255:sum));
								// Moves one pixel right to the next window.
								bSrc+=3; bCopy+=3;
							}
							bSrc += offsetPosition; bCopy += offsetPosition;
						}
					}
					break;
				// For 5x5 the centre is two pixels right and two rows down, so results land at
				// byte offsets 6, 7 and 8 plus row2, and a two-pixel border stays unchanged.
				case 5:
					tempW -= 4;
					tempH -= 4;
					unsafe{
						byte* bSrc = (byte*)bData.Scan0;
						byte* bCopy = (byte*)copyData.Scan0;
						for (int y=0; y<tempH; y++) {
							for (int x=0; x<tempW; x++) {
								// Red bytes at offsets 2 to 14 in steps of 3 over five rows. The
								// indexer form bCopy[...] reads the same bytes as the pointer
								// form.
								sum = (
									(((*(bCopy+2)) * (m[0][0])) + ((*(bCopy+5)) * (m[0][1])) + ((*(bCopy+8)) * (m[0][2])) + ((*(bCopy+11)) * (m[0][3])) + ((*(bCopy+14)) * (m[0][4]))) +
									((*(bCopy+2+row1)) * (m[1][0]) + (*(bCopy+5+row1)) * (m[1][1]) + (*(bCopy+8+row1)) * (m[1][2]) + (*(bCopy+11+row1)) * (m[1][3]) + (*(bCopy+14+row1)) * (m[1][4])) +
									((*(bCopy+2+row2)) * (m[2][0]) + (*(bCopy+5+row2) * (m[2][1])) + (*(bCopy+8+row2)) * (m[2][2]) + (*(bCopy+11+row2)) * (m[2][3]) + (*(bCopy+14+row2)) * (m[2][4])) +
									((*(bCopy+2+row3)) * (m[3][0])) + ((*(bCopy+5+row3)) * (m[3][1])) + ((*(bCopy+8+row3)) * (m[3][2])) + ((*(bCopy+11+row3)) * (m[3][3])) + ((*(bCopy+14+row3)) * (m[3][4])) +
									(bCopy[2+row4] * m[4][0]) + (bCopy[5+row4] * m[4][1]) + (bCopy[8+row4] * m[4][2]) + (bCopy[11+row4] * m[4][3]) + (bCopy[14+row4] * m[4][4])
									) / factor + offset;
								*(bSrc+8+row2) = (byte)(sum<0?0:(sum>255?255:sum));
								sum = (
									(*(bCopy+1) * m[0][0] + *(bCopy+4) * m[0][1] + *(bCopy+7) * m[0][2] + *(bCopy+10) * m[0][3] + *(bCopy+13) * m[0][4]) +
									((*(bCopy+1+row1)) * (m[1][0]) + (*(bCopy+4+row1)) * (m[1][1]) + (*(bCopy+7+row1)) * (m[1][2]) + (*(bCopy+10+row1)) * (m[1][3]) + (*(bCopy+13+row1)) * (m[1][4])) +
									((*(bCopy+1+row2)) * (m[2][0]) + (*(bCopy+4+row2)) * (m[2][1]) + (*(bCopy+7+row2)) * (m[2][2]) + (*(bCopy+10+row2)) * (m[2][3]) + (*(bCopy+13+row2)) * (m[2][4])) +
									((*(bCopy+1+row3)) * (m[3][0])) + ((*(bCopy+4+row3)) * (m[3][1])) + ((*(bCopy+7+row3)) * (m[3][2])) + ((*(bCopy+10+row3)) * (m[3][3])) + ((*(bCopy+13+row3)) * (m[3][4])) +
									(bCopy[1+row4] * m[4][0]) + (bCopy[4+row4] * m[4][1]) + (bCopy[7+row4] * m[4][2]) + (bCopy[10+row4] * m[4][3]) + (bCopy[13+row4] * m[4][4])
									) / factor + offset;
								*(bSrc+7+row2) = (byte)(sum<0?0:(sum>255?255:sum));
								sum = (
									(*bCopy * m[0][0] + *(bCopy+3) * m[0][1] + *(bCopy+6) * m[0][2] + *(bCopy+9) * m[0][3] + *(bCopy+12) * m[0][4]) +
									((*(bCopy+row1)) * (m[1][0]) + (*(bCopy+3+row1)) * (m[1][1]) + (*(bCopy+6+row1)) * (m[1][2]) + (*(bCopy+9+row1)) * (m[1][3]) + (*(bCopy+12+row1)) * (m[1][4])) +
									((*(bCopy+row2)) * (m[2][0]) + (*(bCopy+3+row2)) * (m[2][1]) + (*(bCopy+6+row2)) * (m[2][2]) + (*(bCopy+9+row2)) * (m[2][3]) + (*(bCopy+12+row2)) * (m[2][4])) +
									((*(bCopy+row3)) * (m[3][0])) + ((*(bCopy+3+row3)) * (m[3][1])) + ((*(bCopy+6+row3)) * (m[3][2])) + ((*(bCopy+9+row3)) * (m[3][3])) + ((*(bCopy+12+row3)) * (m[3][4])) +
									(bCopy[row4] * m[4][0]) + (bCopy[3+row4] * m[4][1]) + (bCopy[6+row4] * m[4][2]) + (bCopy[9+row4] * m[4][3]) + (bCopy[12+row4] * m[4][4])
									 ) / factor + offset;
								*(bSrc+6+row2) = (byte)(sum<0?0:(sum>255?255:sum));
								bSrc+=3; bCopy+=3;
							}
							bSrc += offsetPosition; bCopy += offsetPosition;
						}
					}
					break;
				// For 7x7 the centre is three pixels in and three rows down, so results land at
				// offsets 9, 10 and 11 plus row3, and a three-pixel border stays unchanged.
				case 7:
					tempW -= 6;
					tempH -= 6;
					unsafe{
						byte* bSrc = (byte*)bData.Scan0;
						byte* bCopy = (byte*)copyData.Scan0;
						for (int y=0; y<tempH; y++) {
							for (int x=0; x<tempW; x++) {
								sum = (
									(((*(bCopy+2)) * (m[0][0])) + ((*(bCopy+5)) * (m[0][1])) + ((*(bCopy+8)) * (m[0][2])) + ((*(bCopy+11)) * (m[0][3])) + ((*(bCopy+14)) * (m[0][4])) + ((*(bCopy+17)) * (m[0][5])) + ((*(bCopy+20)) * (m[0][6]))) +
									((*(bCopy+2+row1)) * (m[1][0]) + (*(bCopy+5+row1)) * (m[1][1]) + (*(bCopy+8+row1)) * (m[1][2]) + (*(bCopy+11+row1)) * (m[1][3]) + (*(bCopy+14+row1)) * (m[1][4]) + (*(bCopy+17+row1)) * (m[1][5]) + (*(bCopy+20+row1)) * (m[1][6])) +
									((*(bCopy+2+row2)) * (m[2][0]) + (*(bCopy+5+row2) * (m[2][1])) + (*(bCopy+8+row2)) * (m[2][2]) + (*(bCopy+11+row2)) * (m[2][3]) + (*(bCopy+14+row2)) * (m[2][4]) + (*(bCopy+17+row2)) * (m[2][5]) + (*(bCopy+20+row2)) * (m[2][6])) +
									((*(bCopy+2+row3)) * (m[3][0]) + (*(bCopy+5+row3)) * (m[3][1])) + ((*(bCopy+8+row3)) * (m[3][2])) + ((*(bCopy+11+row3)) * (m[3][3])) + ((*(bCopy+14+row3)) * (m[3][4])) + ((*(bCopy+17+row3)) * (m[3][5])) + ((*(bCopy+20+row3)) * (m[3][6])) +
									((*(bCopy+2+row4)) * (m[4][0]) + (*(bCopy+5+row4)) * (m[4][1])) + ((*(bCopy+8+row4)) * (m[4][2])) + ((*(bCopy+11+row4)) * (m[4][3])) + ((*(bCopy+14+row4)) * (m[4][4])) + ((*(bCopy+17+row4)) * (m[4][5])) + ((*(bCopy+20+row4)) * (m[4][6])) +
									((*(bCopy+2+row5)) * (m[5][0]) + (*(bCopy+5+row5)) * (m[5][1])) + ((*(bCopy+8+row5)) * (m[5][2])) + ((*(bCopy+11+row5)) * (m[5][3])) + ((*(bCopy+14+row5)) * (m[5][4])) + ((*(bCopy+17+row5)) * (m[5][5])) + ((*(bCopy+20+row5)) * (m[5][6])) +
									((*(bCopy+2+row6)) * (m[6][0]) + (*(bCopy+5+row6)) * (m[6][1])) + ((*(bCopy+8+row6)) * (m[6][2])) + ((*(bCopy+11+row6)) * (m[6][3])) + ((*(bCopy+14+row6)) * (m[6][4])) + ((*(bCopy+17+row6)) * (m[6][5])) + ((*(bCopy+20+row6)) * (m[6][6]))
									) / factor + offset;
								*(bSrc+11+row3) = (byte)(sum<0?0:(sum>255?255:sum));
								sum = (
									(*(bCopy+1) * m[0][0] + *(bCopy+4) * m[0][1] + *(bCopy+7) * m[0][2] + *(bCopy+10) * m[0][3] + *(bCopy+13) * m[0][4] + *(bCopy+16) * m[0][5] + *(bCopy+19) * m[0][6]) +
									((*(bCopy+1+row1)) * (m[1][0]) + (*(bCopy+4+row1)) * (m[1][1]) + (*(bCopy+7+row1)) * (m[1][2]) + (*(bCopy+10+row1)) * (m[1][3]) + (*(bCopy+13+row1)) * (m[1][4]) + (*(bCopy+16+row1)) * (m[1][5]) + (*(bCopy+19+row1)) * (m[1][6])) +
									((*(bCopy+1+row2)) * (m[2][0]) + (*(bCopy+4+row2)) * (m[2][1]) + (*(bCopy+7+row2)) * (m[2][2]) + (*(bCopy+10+row2)) * (m[2][3]) + (*(bCopy+13+row2)) * (m[2][4]) + (*(bCopy+16+row2)) * (m[2][5]) + (*(bCopy+19+row2)) * (m[2][6])) +
									((*(bCopy+1+row3)) * (m[3][0]) + (*(bCopy+4+row3)) * (m[3][1]) + (*(bCopy+7+row3)) * (m[3][2]) + (*(bCopy+10+row3)) * (m[3][3]) + (*(bCopy+13+row3)) * (m[3][4]) + (*(bCopy+16+row3)) * (m[3][5]) + (*(bCopy+19+row3)) * (m[3][6])) +
									((*(bCopy+1+row4)) * (m[4][0]) + (*(bCopy+4+row4)) * (m[4][1]) + (*(bCopy+7+row4)) * (m[4][2]) + (*(bCopy+10+row4)) * (m[4][3]) + (*(bCopy+13+row4)) * (m[4][4]) + (*(bCopy+16+row4)) * (m[4][5]) + (*(bCopy+19+row4)) * (m[4][6])) +
									((*(bCopy+1+row5)) * (m[5][0]) + (*(bCopy+4+row5)) * (m[5][1]) + (*(bCopy+7+row5)) * (m[5][2]) + (*(bCopy+10+row5)) * (m[5][3]) + (*(bCopy+13+row5)) * (m[5][4]) + (*(bCopy+16+row5)) * (m[5][5]) + (*(bCopy+19+row5)) * (m[5][6])) +
									((*(bCopy+1+row6)) * (m[6][0]) + (*(bCopy+4+row6)) * (m[6][1]) + (*(bCopy+7+row6)) * (m[6][2]) + (*(bCopy+10+row6)) * (m[6][3]) + (*(bCopy+13+row6)) * (m[6][4]) + (*(bCopy+16+row6)) * (m[6][5]) + (*(bCopy+19+row6)) * (m[6][6])) 
									) / factor + offset;
								*(bSrc+10+row3) = (byte)(sum<0?0:(sum>255?255:sum));
								sum = (
									(*bCopy * m[0][0] + *(bCopy+3) * m[0][1] + *(bCopy+6) * m[0][2] + *(bCopy+9) * m[0][3] + *(bCopy+12) * m[0][4] + *(bCopy+15) * m[0][5] + *(bCopy+18) * m[0][6]) +
									((*(bCopy+row1)) * (m[1][0]) + (*(bCopy+3+row1)) * (m[1][1]) + (*(bCopy+6+row1)) * (m[1][2]) + (*(bCopy+9+row1)) * (m[1][3]) + (*(bCopy+12+row1)) * (m[1][4]) + (*(bCopy+15+row1)) * (m[1][5]) + (*(bCopy+18+row1)) * (m[1][6])) +
									((*(bCopy+row2)) * (m[2][0]) + (*(bCopy+3+row2)) * (m[2][1]) + (*(bCopy+6+row2)) * (m[2][2]) + (*(bCopy+9+row2)) * (m[2][3]) + (*(bCopy+12+row2)) * (m[2][4]) + (*(bCopy+15+row2)) * (m[2][5]) + (*(bCopy+18+row2)) * (m[2][6])) +
									((*(bCopy+row3)) * (m[3][0]) + (*(bCopy+3+row3)) * (m[3][1]) + (*(bCopy+6+row3)) * (m[3][2]) + (*(bCopy+9+row3)) * (m[3][3]) + (*(bCopy+12+row3)) * (m[3][4]) + (*(bCopy+15+row3)) * (m[3][5]) + (*(bCopy+18+row3)) * (m[3][6])) +
									((*(bCopy+row4)) * (m[4][0]) + (*(bCopy+3+row4)) * (m[4][1]) + (*(bCopy+6+row4)) * (m[4][2]) + (*(bCopy+9+row4)) * (m[4][3]) + (*(bCopy+12+row4)) * (m[4][4]) + (*(bCopy+15+row4)) * (m[4][5]) + (*(bCopy+18+row4)) * (m[4][6])) +
									((*(bCopy+row5)) * (m[5][0]) + (*(bCopy+3+row5)) * (m[5][1]) + (*(bCopy+6+row5)) * (m[5][2]) + (*(bCopy+9+row5)) * (m[5][3]) + (*(bCopy+12+row5)) * (m[5][4]) + (*(bCopy+15+row5)) * (m[5][5]) + (*(bCopy+18+row5)) * (m[5][6])) +
									((*(bCopy+row6)) * (m[6][0]) + (*(bCopy+3+row6)) * (m[6][1]) + (*(bCopy+6+row6)) * (m[6][2]) + (*(bCopy+9+row6)) * (m[6][3]) + (*(bCopy+12+row6)) * (m[6][4]) + (*(bCopy+15+row6)) * (m[6][5]) + (*(bCopy+18+row6)) * (m[6][6])) 
									 ) / factor + offset;
								*(bSrc+9+row3) = (byte)(sum<0?0:(sum>255?255:sum));
								bSrc+=3; bCopy+=3;
							}
							bSrc += offsetPosition; bCopy += offsetPosition;
						}
					}
					break;
			}
			// Unlocking b is what commits the written bytes to the bitmap. The clone is unlocked
			// before it is disposed.
			b.UnlockBits(bData);
			copyB.UnlockBits(copyData);
			copyB.Dispose();
			// This is the method's only return, so the result carries no status.
			return true;
		}
		
		/// <summary>
		/// Scales each pixel up to a cellsize square, drawn as a filled circle of that pixel's
		/// colour on a new 32-bit ARGB bitmap.
		/// </summary>
		static public Bitmap blowup(Bitmap input, int cellsize) {

      // only go to 1M pixels
      if (input.Width * input.Height * cellsize * cellsize > 1000 * 1000) {
        // Returns the caller's own bitmap, not a copy, when the result would pass one million
        // pixels. A 100x100 image at cellsize 10 is exactly 1,000,000 and goes ahead, while
        // cellsize 11 gives 1,210,000 and returns input. Callers therefore cannot assume a new
        // bitmap.
        return input;
      }
      
			// A new bitmap that the caller owns.
			Bitmap output = new Bitmap(input.Width * cellsize, input.Height * cellsize, PixelFormat.Format32bppArgb);
			Graphics bmpGraphics = Graphics.FromImage(output);
			int cellx = 0;
			int celly = 0;
			// HighSpeed turns antialiasing off, so the dots have hard pixel edges.
			bmpGraphics.SmoothingMode = SmoothingMode.HighSpeed;
			// The cell corners that the round dots do not reach stay transparent.
			bmpGraphics.Clear(Color.Transparent);
			// Each pixel is read with GetPixel and drawn with its own brush, which is disposed
			// right after the fill.
			for (cellx = 0; cellx < input.Width; cellx++) {
				for (celly = 0; celly < input.Height; celly++) {
					// Each source pixel becomes an ellipse 1 pixel larger than its cell, so
					// neighbouring dots overlap slightly.
					SolidBrush dot = new SolidBrush(
							input.GetPixel(cellx, celly)
						);
					bmpGraphics.FillEllipse(
						dot,
						cellx * cellsize, celly * cellsize, cellsize+1, cellsize+1
					);
					dot.Dispose();
				}
			}
			bmpGraphics.Dispose();
			return output;
		}

		/// <summary>
		/// Replaces each colour byte with 255 minus itself, so 200 becomes 55. The change is made
		/// in place and the same bitmap is returned.
		/// </summary>
		static public unsafe Bitmap invert(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			// Skips the padding that GDI+ adds so that each row's Stride is a multiple of four
			// bytes. For example, width 5 gives 15 data bytes, a stride of 16 and an offset of 1.
			int offset = inData.Stride - inData.Width * 3;
			// Here w counts bytes rather than pixels, and this filter steps one byte at a time.
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x++) {
					*pixel = (byte)(255 - *pixel);
					pixel++;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Each channel becomes the average of the other two. For example, red 200, green 100, blue
		/// 0 becomes red 50, green 100, blue 150.
		/// </summary>
		static public unsafe Bitmap inverthue(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					// The originals are copied first because each new value needs the other
					// channels before they are overwritten.
					byte r = *(pixel+2);
					byte g = *(pixel+1);
					byte b = *pixel;
					*(pixel+2) = (byte)((b+g)/2);
					*(pixel+1) = (byte)((b+r)/2);
					*pixel = (byte)((r+g)/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Gives 255 minus the inverthue result, so red 200, green 100, blue 0 becomes red 205,
		/// green 155, blue 105.
		/// </summary>
		static public unsafe Bitmap invertvalue(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte r = *(pixel+2);
					byte g = *(pixel+1);
					byte b = *pixel;
					*(pixel+2) = (byte)(255 - (b+g)/2);
					*(pixel+1) = (byte)(255 - (b+r)/2);
					*pixel = (byte)(255 - (r+g)/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}
		
		/// <summary>
		/// Sets all three channels to their plain average. The sum, at most 765, is computed as an
		/// int before dividing, so it cannot wrap. Red 200, green 100, blue 0 gives 100.
		/// </summary>
		static public unsafe Bitmap simplegrayscale(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte val = (byte)((*pixel + *(pixel+1) + *(pixel+2))/3);
					*(pixel+2) = val;
					*(pixel+1) = val;
					*pixel = val;
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Sets all three channels to the largest of them.
		/// </summary>
		static public unsafe Bitmap maxgrayscale(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte val = *pixel > *(pixel+1) ? (*pixel > *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) > *(pixel+2) ? *(pixel+1) : *(pixel+2));
					*(pixel+2) = val;
					*(pixel+1) = val;
					*pixel = val;
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Sets all three channels to the smallest of them.
		/// </summary>
		static public unsafe Bitmap mingrayscale(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte val = *pixel < *(pixel+1) ? (*pixel < *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) < *(pixel+2) ? *(pixel+1) : *(pixel+2));
					*(pixel+2) = val;
					*(pixel+1) = val;
					*pixel = val;
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}
		
		/// <summary>
		/// Byte 0 is blue, so the weights are blue 4, green 5 and red 1 out of 10. Red 200, green
		/// 100, blue 0 gives (0*4 + 100*5 + 200)/10 = 70.
		/// </summary>
		static public unsafe Bitmap grayscale(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte val = (byte)((*pixel*4 + *(pixel+1)*5 + *(pixel+2))/10);
					*(pixel+2) = val;
					*(pixel+1) = val;
					*pixel = val;
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Pulls red halfway to the pixel's largest channel, blue halfway to its smallest, and
		/// green halfway to c. Red 200, green 100, blue 0 is unchanged, while red 0, green 100,
		/// blue 200 becomes 100, 50, 100.
		/// </summary>
		static public unsafe Bitmap warmtone(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte a = *pixel < *(pixel+1) ? (*pixel < *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) < *(pixel+2) ? *(pixel+1) : *(pixel+2));
					byte b = *pixel > *(pixel+1) ? (*pixel > *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) > *(pixel+2) ? *(pixel+1) : *(pixel+2));
					// c is the smaller of red and whichever of blue and green is larger.
					byte c = *pixel > *(pixel+1) ? (*pixel < *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) < *(pixel+2) ? *(pixel+1) : *(pixel+2));
					*(pixel+2) = (byte)((*(pixel+2) + b)/2);
					*(pixel+1) = (byte)((*(pixel+1) + c)/2);
					*pixel = (byte)((*pixel + a)/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// The mirror of warmtone: red moves halfway to the smallest channel and blue halfway to
		/// the largest. Red 200, green 100, blue 0 becomes 100, 100, 100.
		/// </summary>
		static public unsafe Bitmap coldtone(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte a = *pixel < *(pixel+1) ? (*pixel < *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) < *(pixel+2) ? *(pixel+1) : *(pixel+2));
					byte b = *pixel > *(pixel+1) ? (*pixel > *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) > *(pixel+2) ? *(pixel+1) : *(pixel+2));
					// c follows the same rule as in warmtone: the smaller of red and the larger of
					// blue and green.
					byte c = *pixel > *(pixel+1) ? (*pixel < *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) < *(pixel+2) ? *(pixel+1) : *(pixel+2));
					*(pixel+2) = (byte)((*(pixel+2) + a)/2);
					*(pixel+1) = (byte)((*(pixel+1) + c)/2);
					*pixel = (byte)((*pixel + b)/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Moves each channel halfway to the three-channel average. Red 200, green 100, blue 0 has
		/// an average of 100 and becomes 150, 100, 50.
		/// </summary>
		static public unsafe Bitmap desaturate(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte grayscale = (byte)((*pixel + *(pixel+1) + *(pixel+2))/3);
					*(pixel+2) = (byte)((*(pixel+2) + grayscale)/2);
					*(pixel+1) = (byte)((*(pixel+1) + grayscale)/2);
					*pixel = (byte)((*pixel + grayscale)/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Halves every channel, so the output range is 0 to 127 and 255 becomes 127.
		/// </summary>
		static public unsafe Bitmap darkghost(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					*(pixel+2) = (byte)(*(pixel+2)/2);
					*(pixel+1) = (byte)(*(pixel+1)/2);
					*pixel = (byte)(*pixel/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Rounds each channel to the nearest of evenly spaced levels.
		/// </summary>
		static public unsafe Bitmap posterize(Bitmap input, byte levels) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			// Fewer than 2 levels is raised to 2. Because a byte is at most 255, the step is at
			// least 255/254 = 1, so it is never zero.
			levels = levels < 2 ? (byte)2 : levels;
			// With 4 levels the step is 85, the half step is 42 and the cap is 213.
			byte incrementby = (byte)(255/(levels-1));
			byte halfofit = (byte)(incrementby/2);
			byte highestvalue = (byte)(255-halfofit);
			// Adding half a step and then flooring to a multiple of the step rounds to the nearest
			// level. With 4 levels, 100 becomes 142 then 85, and 20 becomes 62 then 0. Values at
			// or above the cap go straight to 255, so the addition cannot pass 255.
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					*(pixel+2) = (byte)(*(pixel+2) < highestvalue ? *(pixel+2) + halfofit : 255);
					*(pixel+1) = (byte)(*(pixel+1) < highestvalue ? *(pixel+1) + halfofit : 255);
					*pixel = (byte)(*pixel < highestvalue ? *pixel + halfofit : 255);
					*(pixel+2) = (byte)((byte)Math.Floor((double)(*(pixel+2)) / (float)incrementby) * incrementby);
					*(pixel+1) = (byte)((byte)Math.Floor((double)(*(pixel+1)) / (float)incrementby) * incrementby);
					*pixel = (byte)((byte)Math.Floor((double)(*pixel) / (float)incrementby) * incrementby);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Maps each channel to 128 plus half of itself, so 0 becomes 128, 255 stays 255, and the
		/// output lies in 128 to 255.
		/// </summary>
		static public unsafe Bitmap lightghost(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					*(pixel+2) = (byte)(128 + *(pixel+2)/2);
					*(pixel+1) = (byte)(128 + *(pixel+1)/2);
					*pixel = (byte)(128 + *pixel/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}
		
		/// <summary>
		/// Stretches each channel over the pixel's own min-to-max span onto 0..255, then averages
		/// that with the original value. Red 200, green 100, blue 0 gives stretched values 255, 127
		/// and 0, and a result of 227, 113, 0.
		/// </summary>
		static public unsafe Bitmap oversaturate(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					byte a = *pixel < *(pixel+1) ? (*pixel < *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) < *(pixel+2) ? *(pixel+1) : *(pixel+2));
					byte b = *pixel > *(pixel+1) ? (*pixel > *(pixel+2) ? *pixel : *(pixel+2)) : (*(pixel+1) > *(pixel+2) ? *(pixel+1) : *(pixel+2));
					int n;
					// The maximum is checked before the minimum because, for a grey pixel, both
					// are equal. Every channel then takes 255 and the division by b - a, which
					// would be zero, is never reached. Grey 50 becomes (50 + 255)/2 = 152.
					n = (*(pixel+2) == b) ? 255 : ((*(pixel+2) == a) ? 0 : (byte)((double)(*(pixel+2)-a)*(255d/(b-a))));
					*(pixel+2) = (byte)((*(pixel+2)+n)/2);
					n = (*(pixel+1) == b) ? 255 : ((*(pixel+1) == a) ? 0 : (byte)((double)(*(pixel+1)-a)*(255d/(b-a))));
					*(pixel+1) = (byte)((*(pixel+1)+n)/2);
					n = (*pixel == b) ? 255 : ((*pixel == a) ? 0 : (byte)((double)(*pixel-a)*(255d/(b-a))));
					*pixel = (byte)((*pixel+n)/2);
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

		/// <summary>
		/// Finds the lowest and highest channel value over the whole image in a first pass. A
		/// second pass stretches every channel linearly with that one range, so l maps to 0 and h
		/// to 255.
		/// </summary>
		static public unsafe Bitmap autoContrast(Bitmap input) {
			BitmapData inData = input.LockBits(
				new Rectangle(0,0,input.Width,input.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format24bppRgb
			);
			int x, y;
			byte* pixel = (byte*)inData.Scan0;
			int offset = inData.Stride - inData.Width * 3;
			int w = inData.Width*3;
			// The lows start at 255 and the highs at 0, so the first pixel replaces them.
			int lr = 255;
			int lg = 255;
			int lb = 255;
			int l = 255;
			int hr = 0;
			int hg = 0;
			int hb = 0;
			int h = 0;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					lr = (lr < *(pixel+2) ? lr : *(pixel+2));
					lg = (lg < *(pixel+1) ? lg : *(pixel+1));
					lb = (lb < *pixel ? lb : *pixel);
					hr = (hr > *(pixel+2) ? hr : *(pixel+2));
					hg = (hg > *(pixel+1) ? hg : *(pixel+1));
					hb = (hb > *pixel ? hb : *pixel);
					pixel += 3;
				}
				pixel += offset;
			}
			// One range is shared by all three channels. For example, l 50 and h 200 turn 125 into
			// 127, because 75 * 255/150 = 127.5 and the fraction is dropped.
			l = (lr < lg ? (lr < lb ? lr : lb) : (lg < lb ? lg : lb));
			h = (hr > hg ? (hr > hb ? hr : hb) : (hg > hb ? hg : hb));
			// A picture of one grey level has nothing to stretch, so it maps onto itself.
			if (h == l) {
				l = 0;
				h = 255;
			}

			// The pointer must go back to the start of the buffer for the second pass, since the
			// first pass left it past the last row.
			pixel = (byte*)inData.Scan0;
			for (y=0; y<inData.Height; y++) {
				for (x=0; x<w; x+=3) {
					int t;
					// The (byte) cast happens before the clamp, so the clamp never sees values
					// outside 0..255.
					t = (byte)((double)(*(pixel+2)-l)*(255d/(h-l)));
					t = t < 0 ? 0 : (t > 255 ? 255 : t);
					*(pixel+2) = (byte)t;
					t = (byte)((double)(*(pixel+1)-l)*(255d/(h-l)));
					t = t < 0 ? 0 : (t > 255 ? 255 : t);
					*(pixel+1) = (byte)t;
					t = (byte)((double)(*pixel-l)*(255d/(h-l)));
					t = t < 0 ? 0 : (t > 255 ? 255 : t);
					*pixel = (byte)t;
					pixel += 3;
				}
				pixel += offset;
			}
			input.UnlockBits(inData);
			return input;
		}

	}
}
