/*
 * Board coordinate pair; GameLogic fills x with the row and y with the column.
 */
namespace TicTacToe
{
    public struct Move
    {
        public int x;
        public int y;

        public Move(int x ,int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
