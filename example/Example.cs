/// <summary>
/// Runs XMLRdr.Test on the two command-line arguments and prints XMLRdr.line.
/// </summary>
class Example
{
  static void Main(string[] args)
  {
    XMLRdr.Test(args[0], args[1]);
    System.Console.Write(XMLRdr.line);
  }
}
