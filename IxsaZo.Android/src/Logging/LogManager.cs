/*
 * Hands out a new Logger for each call, under the given name.
 */
namespace IxsaZo.Logging
{
    public static class LogManager
    {
        public static Logger GetLogger(string name)
        {
            return new Logger(name);
        }
    }
}
