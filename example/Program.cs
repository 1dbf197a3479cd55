using ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO;

namespace ZalteTec.Example;

/// <summary>
/// Exports the two studs of a stand-in wall as iN4 Hornet saw boards and prints them.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var (provider, studs) = StandInWall.Build(24, 40);
        foreach (var stud in studs)
        {
            var board = provider.Provide(stud).Board;
            Console.WriteLine($"{board.Label}: {board.FamilyMemberName} (type {board.FamilyMember}), {board.Material.Size}, {board.Material.Species} {board.Material.Grade}, {board.Material.ActualLength} in.");
            Console.WriteLine($"  elevation: {Outline(board.ElevationView)}");
            Console.WriteLine($"  plan:      {Outline(board.BottomView)}");
        }
    }

    private static string Outline(List<Point> points) => string.Join(" ", points.Select(p => $"({p.X}, {p.Y})"));
}
