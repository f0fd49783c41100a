namespace Charlie__Windows_
{
#if WINDOWS || XBOX
    static class Program
    {
        static void Main(string[] args)
        {
            using (Charlie game = new Charlie())
            {
                game.Run();
            }
        }
    }
#endif
}
