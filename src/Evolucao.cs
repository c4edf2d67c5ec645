/*
 * Declares a class whose constructor and AvancarGeracao method have empty bodies.
 */
namespace ProgrEvolucionaria
{
    public class Evolucao
    {
        public Evolucao()
        { }

        public void AvancarGeracao()
        {

        }
    }
}
