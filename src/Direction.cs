/*
 * Holds four integer constants, numbered 0 to 3, under one class.
 */
namespace NumberArea {
	class Direction {
		public const int P = 0;
		public const int N = 1;
		public const int B = 2;
		public const int F = 3;
	}
}
