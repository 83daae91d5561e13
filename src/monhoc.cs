/*
 * Holds one course's name, credit count and score, with no checks on any value; Form1 and sua
 * create these and keep them in Danhsachmonhoc's Ds list.
 */
namespace pridaNex
{
    class monhoc
    {
        private string tenmonhoc;
        private int sotinchi;
        private float diem;
        public monhoc() { 
            Tenmonhoc = "";
            Sotinchi = 0;
            Diem = 0;
        }
        public monhoc(string tenmonhoc, int sotinchi, float diem)
        {
            Tenmonhoc = tenmonhoc;
            Sotinchi = sotinchi;
            Diem = diem;
        }
        public string Tenmonhoc { get => tenmonhoc; set => tenmonhoc = value; }
        public int Sotinchi { get => sotinchi; set => sotinchi = value; }
        public float Diem { get => diem; set => diem = value; }
    }
}
