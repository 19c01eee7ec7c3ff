namespace DalneZa
{
    class clsDctRights
    {
        public enum Rig { rigD = 3 }
    }
}
