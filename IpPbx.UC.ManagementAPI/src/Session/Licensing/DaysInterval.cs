namespace IpPbx.UC.ManagementAPI.Session.Licensing
{
    // Simple class to represent an interval of days and check whether a day lies in it
    internal class DaysInterval
    {
        private readonly int start;
        private readonly int end;
        private readonly bool hasEndBound;

        public DaysInterval(int start, int end, bool hasEndBound = true)
        {
            this.start = start;
            this.end = end;
            this.hasEndBound = hasEndBound;
        }

        /// <summary>
        /// The end of -1 is ignored because hasEndBound is false.
        /// </summary>
        public static DaysInterval MakeOpenEndInterval(int start)
        {
            return new DaysInterval(start, -1, false);
        }

        public bool Contains(int day)
        {
            if (!this.hasEndBound)
            {
                return day >= this.start;
            }

            // Both bounds are inclusive; for example, DaysInterval(0, 30) contains both 0 and 30.
            return (day >= this.start) && !(day > this.end);
        }
    }
}
