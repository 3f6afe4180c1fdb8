/*
 * Holds a wave's number, which WaveManager counts up from 1.
 */
namespace RenraTro.SurvivalEndlessGame
{
    public class Wave
    {
        public int Number;
    }
}
