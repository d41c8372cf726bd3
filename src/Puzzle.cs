using System;
using System.Collections.Generic;
using System.IO;

namespace NumberArea
{
	/// <summary>
	/// パズル本体
	/// </summary>
	class Puzzle
	{
		// セーブ・ロード ファイルに書くデータのラベル
		const string FILE_KEY_SIZE = "Size";
		const string FILE_KEY_PUZZLE = "Puzzle";
		const string FILE_KEY_HISTORY = "History";

		/// <summary>
		/// 新規の場合、ユーザーの指でBoardの大きさを作る必要有り。
		/// </summary>
		private bool needInit;

		/// <summary>
		/// ボードの幅
		/// </summary>
		private int width;

		/// <summary>
		/// ボードの高さ
		/// </summary>
		private int height;

		/// <summary>
		/// パズルの値
		/// </summary>
		private int[,] value;

		/// <summary>
		/// 答え
		/// </summary>
		private Answer answer;

		/// <summary>
		/// ユーザーが解こうとした履歴。
		/// 履歴は１回解いている間に保持すればいい
		/// </summary>
		private History history; // ユーザーの履歴


		/// <summary>
		/// パズルを作るときに、ボードの大きさを与える必要がある。
		/// <param name="width">ボードの幅</param>
		/// <param name="height">ボードの高さ</param>
		/// </summary>
		public Puzzle(int width, int height)
		{
			this.width = width;
			this.height = height;
			// Alloc also creates a fresh answer and history sized to the board, so a new puzzle
			// starts with neither.
			Alloc(width, height);
		}

		/// <summary>
		/// 幅、高さを指定して、配列を確保する
		/// </summary>
		/// <param name="width">幅</param>
		/// <param name="height">高さ</param>
		private void Alloc(int width, int height)
		{
			// Indexed [x, y], so the first dimension is the width; saving and loading walk y
			// outer, x inner to write one row per line.
			this.value = new int[width, height];
			this.answer = new Answer(width, height);
			this.history = new History(width, height);
		}


		/// <summary>
		/// パズルの値を取得・設定
		/// </summary>
		/// <param name="x">X座標</param>
		/// <param name="y">Y座標</param>
		/// <returns>値</returns>
		public int this[int x, int y]
		{
			get { return this.value[x, y]; }
			set { this.value[x, y] = value; }
		}


		/// <summary>
		/// ボードの幅
		/// </summary>
		/// <returns>ボードの幅</returns>
		public int Width
		{
			get { return this.width; }
		}


		/// <summary>
		/// ボードの高さ
		/// </summary>
		/// <returns>ボードの高さ</returns>
		public int Height
		{
			get { return this.height; }
		}

		/// <summary>
		/// 答えの数
		/// </summary>
		/// <returns>答えの数</returns>
		public int AnswerNo
		{
			get { return this.answer.No; }
		}


		/// <summary>
		/// 答えの矩形の一覧を返す
		/// </summary>
		/// <returns>答えの矩形の一覧</returns>
		public List<Rect> AnswerRects
		{
			get { return this.answer.Rects; }
		}


		/// <summary>
		/// 間違いの一覧を返す
		/// </summary>
		/// <returns>間違いの矩形の一覧</returns>
		public List<Rect> WrongRects
		{
			get { return GetWrong(); }
		}

		/// <summary>
		/// ユーザーが作った矩形の一覧を返す
		/// </summary>
		/// <returns>履歴の矩形の一覧</returns>
		public List<Rect> Valid
		{
			get { return this.history.Rects; }
		}


		/// <summary>
		/// ユーザーから、ボードを作る必要性を返す
		/// </summary>
		/// <returns>ボードを作る必要性。新規の場合true</returns>
		public bool NeedInit
		{
			get { return this.needInit; }
		}



		/// <summary>
		/// パズルをクリアする（解く前の状態に戻す）
		/// </summary>
		public void Clear()
		{
			for (int y = 0; y < height; y++) {
				for (int x = 0; x < width; x++) {
					value[x, y] = 0;
				}
			}
			answer.Clear();
			history.Clear();
		}

		/// <summary>
		/// 答えのみクリアする
		/// </summary>
		public void AnswerClear()
		{
			answer.Clear();
		}

		/// <summary>
		/// 答えを保持する
		/// </summary>
		/// <param name="b">ボード</param>
		public void AnswerKeep(Board b)
		{
			answer.Keep(b);
		}

		/// <summary>
		/// 履歴を加える
		/// </summary>
		/// <param name="r">矩形</param>
		public void HistoryAdd(Rect r)
		{
			history.Add(r);
		}

		/// <summary>
		/// 履歴を戻す
		/// </summary>
		public void HistoryUndo()
		{
			history.Undo();
		}

		/// <summary>
		/// 履歴を回復する
		/// </summary>
		public void HistoryRedo()
		{
			history.Redo();
		}

		/// <summary>
		/// 履歴の位置を返します。
		/// </summary>
		/// <returns>履歴の位置</returns>
		public int HistoryPosition
		{
			get { return history.Position; }
		}

		/// <summary>
		/// 履歴の矩形を返す
		/// </summary>
		/// <returns>履歴の矩形</returns>
		public Rect HistoryRect(Position pos)
		{
			return history.Rect(pos);
		}


		/// <summary>
		/// 正解かどうかを判定する
		/// </summary>
		/// <returns>正解ならtrue</returns>
		public bool IsGoal()
		{
			List<Rect> ansRects = answer.Rects;
			List<Rect> hisRects = history.Rects;
			// Both lists are sorted so equal sets compare position by position; this relies on
			// Rect being comparable and on Equals matching by value.
			ansRects.Sort();
			hisRects.Sort();

			// An empty answer never counts as solved, even when the history is empty too.
			if (ansRects.Count == 0 || ansRects.Count != hisRects.Count) {
				return false;
			}
			for (int i = 0; i < ansRects.Count; i++) {
				if (!ansRects[i].Equals(hisRects[i])) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 間違いの一覧を返す
		/// </summary>
		/// <returns>間違いの一覧</returns>
		public List<Rect> GetWrong()
		{
			List<Rect> wrongs = new List<Rect>();

			// Only rectangles the player made that are absent from the answer count; answer
			// rectangles not yet found are not listed.
			foreach (Rect hisRect in history.Rects) {
				if (answer.Rects.IndexOf(hisRect) == -1) {
					wrongs.Add(hisRect);
				}
			}
			return wrongs;
		}

		/// <summary>
		/// パズルを保存する
		/// <param name="file">パス</param>
		/// </summary>
		public void Save(string file)
		{
			// File layout: a "Size" line, then "W H"; a "Puzzle" line, then one line per row with
			// a trailing space; a "History" line, then whatever the history writes.
			using (StreamWriter sw = File.CreateText(file)) {
				// Size must come first, because loading it reallocates the arrays that the puzzle
				// and history sections fill.
				SaveSize(sw);
				SavePuzzle(sw);
				SaveHistory(sw);
			}
		}

		/// <summary>
		/// ローカルメソッド。Sizeをセーブする
		/// </summary>
		/// <param name="sw"></param>
		private void SaveSize(StreamWriter sw)
		{
			sw.WriteLine(FILE_KEY_SIZE);
			sw.WriteLine("{0} {1}", this.width, this.height);
		}

		/// <summary>
		/// ローカルメソッド。Puzzleをセーブする
		/// </summary>
		/// <param name="sw"></param>
		private void SavePuzzle(StreamWriter sw)
		{
			sw.WriteLine(FILE_KEY_PUZZLE);
			for (int y = 0; y < height; y++) {
				for (int x = 0; x < width; x++) {
					sw.Write(value[x, y] + " ");
				}
				sw.WriteLine("");
			}
		}

		/// <summary>
		/// ローカルメソッド。Historyを書き出す
		/// </summary>
		/// <param name="sw"></param>
		private void SaveHistory(StreamWriter sw)
		{
			sw.WriteLine(FILE_KEY_HISTORY);
			history.Save(sw);
		}

		/// <summary>
		/// ゲームをロード・レジュームする
		/// </summary>
		/// <param name="file">ロードするファイル</param>
		/// <param name="option">ロードしたら、Optionを作り直す</param>
		public void Load(string file, Option option)
		{
			// Reset before reading, so it ends true only when the loaded size differs from the
			// board in the option.
			needInit = false;

			using (StreamReader sr = File.OpenText(file)) {
				while (true) {
					string s = sr.ReadLine();
					if (s == null) {
						break;
					}
					// Lines that match no label are skipped, so sections are found by their labels
					// wherever they fall.
					switch (s) {
					case FILE_KEY_SIZE:
						LoadSize(sr);
						break;
					case FILE_KEY_PUZZLE:
						LoadPuzzle(sr);
						break;
					case FILE_KEY_HISTORY:
						LoadHistory(sr);
						break;
					}
				}
				// ボードの大きさが違えば作りなおす
				if (option.board.Width != width || option.board.Height != height) {
					needInit = true;
					option.board.Width = width;
					option.board.Height = height;
				}
			}
		}

		/// <summary>
		/// ローカルメソッド。Sizeをロード
		/// </summary>
		/// <param name="sr"></param>
		private void LoadSize(StreamReader sr)
		{
			string s = sr.ReadLine();
			// Split with no arguments splits on whitespace, so "5 4" gives width 5 and height 4.
			string[] ss = s.Split();
			width = int.Parse(ss[0]);
			height = int.Parse(ss[1]);
			// Discards the existing values, answer and history.
			Alloc(width, height);
		}

		/// <summary>
		/// ローカルメソッド。Puzzleをロード
		/// </summary>
		/// <param name="sr"></param>
		private void LoadPuzzle(StreamReader sr)
		{
			for (int y = 0; y < height; y++) {
				string s = sr.ReadLine();
				// The trailing space yields an empty last item, which is never read because only
				// the first width items are parsed.
				string[] ss = s.Split();
				for (int x = 0; x < width; x++) {
					value[x, y] = int.Parse(ss[x]);
				}
			}
		}

		/// <summary>
		/// ローカルメソッド。Historyをロード
		/// </summary>
		/// <param name="sr"></param>
		private void LoadHistory(StreamReader sr)
		{
			history.Load(sr);
		}

	}
}
