/*
 * Keeps, for every cell, one flag per piece id saying whether that piece can still cover it, plus
 * a count of the flags that are set. Flags are stored cell by cell, n per cell. Both arrays take
 * restore points together, so backups must go through this class.
 */
namespace NumberArea {
	/// <summary>
	/// For every cell, the pieces that can still cover it and how many they are; a backtrack
	/// restores both.
	/// </summary>
	class Exist {
		private int width;
		private int n;
		private ArrayWithBackup<bool> flags;
		private ArrayWithBackup<int> counts;

		public Exist(int width, int height, int n) {
			this.width = width;
			this.n = n;
			this.flags = new ArrayWithBackup<bool>(width * height * n);
			this.counts = new ArrayWithBackup<int>(width * height);
		}

		public bool this[int x, int y, int id] {
			get { return this.flags[(y * this.width + x) * this.n + id]; }
			set {
				// The count moves only when a flag actually flips, so setting true twice counts
				// once.
				if (this[x, y, id] != value) {
					this.flags[(y * this.width + x) * this.n + id] = value;
					this.counts[y * this.width + x] += value ? 1 : -1;
				}
			}
		}

		public int this[int x, int y] {
			get { return this.counts[y * this.width + x]; }
		}

		public int GetUniq(int x, int y) {
			for (int id = 0; id < this.n; id++) {
				if (this[x, y, id]) {
					return id;
				}
			}
			// Returns 0 both when id 0 is the first flag set and when no flag is set, so the count
			// tells these cases apart.
			return 0;
		}

		public void Initialize() {
			this.flags.Initialize();
			this.counts.Initialize();
		}

		public void StartBackup() {
			this.flags.StartBackup();
			this.counts.StartBackup();
		}

		public void RecoverBackup() {
			this.flags.RecoverBackup();
			this.counts.RecoverBackup();
		}

		public void ClearBackup() {
			this.flags.ClearBackup();
			this.counts.ClearBackup();
		}
	}
}
