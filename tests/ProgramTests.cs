using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace creepycomar.Tests
{
    public class ProgramTests
    {
        private static Task Run(string name)
        {
            MethodInfo method = typeof(Program).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);
            return (Task)method.Invoke(null, null);
        }

        [Fact]
        public async Task PlayMusicPlaysEveryNoteWithoutFault()
        {
            await Run("playMusic");
        }
    }
}
