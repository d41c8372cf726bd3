using System.Collections.Generic;

namespace NumberArea {
	/// <summary>
	/// Fixed-size array with nested restore points: every write after StartBackup is logged, and
	/// RecoverBackup puts the logged values back up to the latest restore point.
	/// </summary>
	class ArrayWithBackup<T> {
		private T[] values;
		private List<int> logIndex = new List<int>();
		private List<T> logValue = new List<T>();
		private List<int> starts = new List<int>();

		public ArrayWithBackup(int size) {
			this.values = new T[size];
		}

		public T this[int index] {
			get { return this.values[index]; }
			set {
				if (this.starts.Count > 0) {
					this.logIndex.Add(index);
					this.logValue.Add(this.values[index]);
				}
				this.values[index] = value;
			}
		}

		public void Initialize() {
			System.Array.Clear(this.values, 0, this.values.Length);
			ClearBackup();
		}

		public void StartBackup() {
			this.starts.Add(this.logIndex.Count);
		}

		public void RecoverBackup() {
			int start = this.starts[this.starts.Count - 1];
			this.starts.RemoveAt(this.starts.Count - 1);
			for (int i = this.logIndex.Count - 1; i >= start; i--) {
				this.values[this.logIndex[i]] = this.logValue[i];
			}
			this.logIndex.RemoveRange(start, this.logIndex.Count - start);
			this.logValue.RemoveRange(start, this.logValue.Count - start);
		}

		public void ClearBackup() {
			this.logIndex.Clear();
			this.logValue.Clear();
			this.starts.Clear();
		}
	}
}
