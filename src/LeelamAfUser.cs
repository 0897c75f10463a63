namespace Obsalin
{
    public class LeelamAfUser
    {
        public LeelamAfUserData data { get; set; }
    }
}
