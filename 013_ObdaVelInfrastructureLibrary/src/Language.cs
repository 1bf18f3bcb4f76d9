namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// A language the screens can be translated into; Translator compares languages by reference.
    /// </summary>
    public class Language
    {
        public Language(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public string Code { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
