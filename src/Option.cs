/*
 * Holds the user settings: board size limits, piece cell size and font, display colors and an
 * animation flag. XmlSerializer skips the System.Drawing.Color fields, so colors are serialized
 * through MyColors with plain R, G, B integers. Colors2MyColors and MyColors2Color copy values
 * between the two forms.
 */
using System.Xml.Serialization;
using Color = System.Drawing.Color;

namespace NumberArea {
	public class Option {
		public Board board;
		public Piece piece;
		[XmlIgnore]
		public Colors colors;
		public MyColors myColors;
		public bool exCompleteAnimation;

		/// <summary>
		/// board, piece and colors are struct fields, so their members can be assigned directly
		/// without constructing them first.
		/// </summary>
		public Option() {
			this.board.Width = 10;
			this.board.Height = 10;
			this.board.Maximum = 24;
			this.board.Minimum = 7;
			this.piece.Width = 28;
			this.piece.FontName = "ＭＳ ゴシック";
			this.piece.FontSize = 14;
			this.colors.FGround = Color.Black;
			this.colors.BGround = Color.White;
			this.colors.Marker = Color.LightBlue;
			this.colors.Fixed = Color.LightGray;
			this.colors.Answer = Color.LightCyan;
			this.colors.Wrong = Color.Red;
			this.exCompleteAnimation = true;
		}

		public void Colors2MyColors() {
			this.myColors.FGround.Color = this.colors.FGround;
			this.myColors.BGround.Color = this.colors.BGround;
			this.myColors.Marker.Color = this.colors.Marker;
			this.myColors.Fixed.Color = this.colors.Fixed;
			this.myColors.Answer.Color = this.colors.Answer;
			this.myColors.Wrong.Color = this.colors.Wrong;
		}
		public void MyColors2Color() {
			this.colors.FGround = this.myColors.FGround.Color;
			this.colors.BGround = this.myColors.BGround.Color;
			this.colors.Marker = this.myColors.Marker.Color;
			this.colors.Fixed = this.myColors.Fixed.Color;
			this.colors.Answer = this.myColors.Answer.Color;
			this.colors.Wrong = this.myColors.Wrong.Color;
		}

		public struct Board {
			public int Width;
			public int Height;
			public int Maximum;
			public int Minimum;
		}
		public struct Piece {
			public int Width;
			public string FontName;
			public int FontSize;
		}
		public struct MyColor {
			public int R;
			public int G;
			public int B;

			[XmlIgnore]
			public Color Color {
				get {
					// FromArgb with three values gives an opaque color, and the setter keeps only
					// R, G and B, so any alpha is lost in the round trip.
					return Color.FromArgb(this.R, this.G, this.B);
				}
				set {
					this.R = value.R;
					this.G = value.G;
					this.B = value.B;
				}
			}
		}
		public struct Colors {
			public Color FGround;
			public Color BGround;
			public Color Marker;
			public Color Fixed;
			public Color Answer;
			public Color Wrong;
		}
		public struct MyColors {
			public MyColor FGround;
			public MyColor BGround;
			public MyColor Marker;
			public MyColor Fixed;
			public MyColor Answer;
			public MyColor Wrong;
		}
	}
}
