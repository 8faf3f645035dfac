/*
 * Decorators report a CommandStage and a Priority and wrap a TestCommand, returning the decorated
 * command; stages are numbered 0 to 7.
 */
namespace NUnit.Framework.Internal.Commands
{
    public enum CommandStage
    {
        Default = 0,
        PostSetUpPreTearDown = 1,
        SetUpTearDown = 2,
        PreSetUpPostTearDown = 3,
        CreateThread = 4,
        Repeat = 5,
        CreateFixture = 6,
        SetContext = 7,
    }

    public interface ICommandDecorator
    {
        CommandStage Stage { get; }
        int Priority { get; }
        TestCommand Decorate(TestCommand command);
    }
}
