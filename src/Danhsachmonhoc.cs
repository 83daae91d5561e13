using System.Collections.Generic;

namespace pridaNex
{
    public class Danhsachmonhoc
    {
        private List<monhoc> ds;
        public Danhsachmonhoc()
        {
            ds = new List<monhoc>();
        }
        /// <summary>
        /// Credit-weighted mean: 3 credits at 8 and 2 at 6.5 give (24 + 13) / 5 = 7.4. Zero total
        /// credits gives 0, as a NaN average would throw when the forms convert it to decimal.
        /// </summary>
        public float tinhDiem()
        {
            float tongDiem = 0;
            int tongSoTinChi = 0;
            foreach (monhoc i in this.Ds)
            {
                tongDiem += i.Diem * i.Sotinchi;
                tongSoTinChi += i.Sotinchi;
            }
            if (tongSoTinChi == 0)
                return 0;
            return tongDiem / tongSoTinChi;
        }
        internal List<monhoc> Ds { get => ds; set => ds = value; }
    }
}
