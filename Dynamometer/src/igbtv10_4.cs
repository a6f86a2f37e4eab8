namespace Dynamometer
{
    /// <summary>
    /// Controller firmware v10.3 (ver 0) and v10.3.2 (ver 1). Their own protocol is not known here,
    /// so they speak the igbt_v7 protocol, taking the frame of that revision number.
    /// </summary>
    public class igbtv10_4 : igbt_v7
    {
        public igbtv10_4(int ver, int position = 0, bool enablefilter = false)
            : base(ver, position, enablefilter)
        {
        }
    }
}
