/*
 * Tracks one challenge row by id, plus a position in that row's percentage list. The position
 * moves forward but never past the last entry, and Save and Load write and read both values.
 */
using Google2u;
using UnityEngine.Assertions;

namespace Models
{
    public class Challenge
    {
        int index;

        /// <summary>
        /// Leaves Id at its default, and Load later sets both fields.
        /// </summary>
        public Challenge()
        {
        }

        public Challenge(Google2u.Challenge.rowIds id)
        {
            index = 0;
            Id = id;
        }

        public string Name { get { return Row.GetName(); } }
        public Google2u.Challenge.rowIds Id { get; private set; }
        public ChallengeRow Row { get { return Google2u.Challenge.Instance.GetRow(Id); } }

        /// <summary>
        /// With percentages 10, 20, 30 and index 2, both this and NextPercentage give 30.
        /// </summary>
        public float Percentage { get { return Row._Percentages[index]; } }
        public float NextPercentage
        {
            get
            {
                if (index < Row._Percentages.Count - 1)
                {
                    return Row._Percentages[index + 1];
                }
                return Percentage;
            }
        }

        public void MoveToNext()
        {
            if (index < Row._Percentages.Count - 1)
            {
                ++index;
            }
        }

        /// <summary>
        /// Load reads index first and then Id, so this write order must stay matched.
        /// </summary>
        public void Save(ES2Writer writer)
        {
            writer.Write(index);
            writer.Write(Id);
        }

        public void Load(ES2Reader reader)
        {
            index = reader.Read<int>();
            Id = reader.Read<Google2u.Challenge.rowIds>();
        }
    }
}
