// Stand-in for the program's hidden-string reader, which the first commit calls but does not hold.
// The program's strings stay hidden: this decodes nothing and holds no text for them. It returns the
// id it was given as "#" and the number, so each value shows which string was asked for.
namespace A
{
    public static class ccb7d8f75430a053dd8f828b0bfd6e855
    {
        public static string c253a191111201940f0ca91e0b6fe1a7e(int id)
        {
            return "#" + id;
        }
    }
}
