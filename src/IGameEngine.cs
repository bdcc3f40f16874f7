/*
 * Contract for choosing the next move from a board and the side to play.
 */
namespace TicTacToe
{
    public interface IGameEngine
    {
        Move PerformMove(char[,] matrix, char playerTurn);
    }
}
