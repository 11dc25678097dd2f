// Stand-in for DevExpress.Utils: the alignment and three-state values the grid, printing and editors use.
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }
}
