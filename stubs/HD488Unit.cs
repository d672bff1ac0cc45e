// Stand-in for the HD-488 clock (a device these machines lack): it keeps the DST table
// last written to it and hands it back. It starts unprogrammed: default dates, hour 0.
using System;

namespace HD_488
{
	class HD488Unit
	{
		public DateTime[] SpringDates = new DateTime[16];
		public DateTime[] FallDates = new DateTime[16];
		public int SpringHour;
		public int FallHour;

		public void WriteDST(DateTime[] sdates, DateTime[] fdates, int sHour, int fHour)
		{
			Array.Copy(sdates, SpringDates, 16);
			Array.Copy(fdates, FallDates, 16);
			SpringHour = sHour;
			FallHour = fHour;
		}
	}
}
