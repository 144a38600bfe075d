/*
 * Plain holder for a float Wiek, an int Plec and a string Comment, with no logic.
 */
namespace Intergon
{
    public class DanePracownika
    {
       public float Wiek;
       public int Plec;
       public string Comment;
       public DanePracownika()
        {
            
        }
    }
}
