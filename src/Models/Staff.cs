/*
 * Holds one staff member's progress: an index into the percentage list of its Google2u row, a
 * click counter and the row id. The row is looked up by Id on every access to Name, Row and the
 * percentage properties. MoveToNext advances the index but stops at the last entry. Save and Load
 * write and read index, ClickCount and Id in that order.
 */
using UnityEngine;

namespace Models
{
    /// <summary>
    /// スタッフ
    /// </summary>
    public class Staff
    {
        /// <summary>
        /// 現在の難易度けた数
        /// </summary>
        private int index = 0;

        /// <summary>
        /// Leaves Id at the enum's default until Load assigns it.
        /// </summary>
        public Staff()
        {

        }

        public Staff(Google2u.Staff.rowIds id)
        {
            this.index = 0;
            ClickCount = 0;
            this.Id = id;
        }

        /// <summary>
        /// スタッフの名前を取得する
        /// </summary>
        public string Name
        {
            get { return this.Row.GetName(); }
        }

        public Google2u.Staff.rowIds Id { get; private set; }

        public Google2u.StaffRow Row
        {
            get { return Google2u.Staff.Instance.GetRow(Id); }
        }

        /// <summary>
        /// クリック数を取得する
        /// </summary>
        public int ClickCount { get; private set; }

        /// <summary>
        /// 現在のスキルの難易度を取得する. 例: 1%, 20%...
        /// </summary>
        public float Percentage
        {
            get
            {
                return this.Row._Percentages[index];
            }
        }

        /// <summary>
        /// 次のスキルの難易度を取得する. 例: 1%, 20%...
        /// </summary>
        public float NextPercentage
        {
            get
            {
                // At the last entry there is no next value, so the current one is returned; with
                // three entries and index 2, both properties give entry 2.
                if (index < this.Row._Percentages.Count - 1)
                {
                    return this.Row._Percentages[index + 1];
                }
                else
                {
                    return this.Percentage;
                }
            }
        }

        /// <summary>
        /// スキルの難易度を次の難易度にする
        /// </summary>
        public void MoveToNext()
        {
            if (index < this.Row._Percentages.Count - 1)
            {
                index++;
            }
        }

        /// <summary>
        /// クリック数を増やす
        /// </summary>
        public void AddClickCount()
        {
            ClickCount += 1;
        }

        /// <summary>
        /// 保存する
        /// </summary>
        public void Save(ES2Writer writer)
        {
            // The write order must match Load's read order exactly.
            writer.Write(index);
            writer.Write(ClickCount);
            writer.Write(Id);
        }

        /// <summary>
        /// 読み込む
        /// </summary>
        public void Load(ES2Reader reader)
        {
            index = reader.Read<int>();
            ClickCount = reader.Read<int>();
            Id = reader.Read<Google2u.Staff.rowIds>();
        }
    }
}
