using System;

namespace TicTacToe
{
    public class Program
    {
        /// <summary>
        /// args[0] is the board, nine characters row by row ('-' a free cell); args[1] is the player to move.
        /// </summary>
        public static void Main(string[] args)
        {
            var matrix = new char[3, 3];
            for (int i = 0; i < 9; i++)
            {
                matrix[i / 3, i % 3] = args[0][i];
            }
            IGameEngine engine = new GameLogic();
            Move move = engine.PerformMove(matrix, args[1][0]);
            Console.WriteLine(move.x + " " + move.y);
        }
    }
}
