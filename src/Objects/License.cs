namespace QRHELPER1213.Objects
{
    public class License
    {


        public License() { }
    }
}
