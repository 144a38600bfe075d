using System.Collections.Generic;

namespace Intergon
{
    public partial class IntergonForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the advice text for one operation in the current interface language. TKog is the
        /// number of tasks in the operation, TTlog is the operation's exposure index, TWskaznikTL
        /// is the whole-day index, TCzasWzgledny is the operation's share of working time in
        /// percent, and TMLog is its mean load. TypOperacji and OperationType are inserted into the
        /// Polish and English texts respectively. The result is empty when TKog is above 1 and no
        /// band condition matches.
        /// </summary>
        private string OperationRecomendation(int TKog, double TTlog, double TWskaznikTL, float TCzasWzgledny, float TMLog, string TypOperacji, string OperationType)
        {
            string Temp = "";
            // An operation with one task or none gets only this pointer to the task details. None
            // of the index, time share or mean load texts below are added, so the method returns
            // just this sentence.
            if (TKog <= 1)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Ta operacja składa się z jednej czynności. Więcej informacji na temat tej operacji jest dostępnych po kliknięciu na nazwę czynności w kolumnie Czynność: Nazwa. ");
                else Temp += string.Format("This operation consists of one task. More information on this operation is available after clicking on the name of the task in the column Task: Name. ");
            }
            if (TKog > 1)
            {
                // The operation index is compared with the whole-day index as a ratio of day over
                // operation. A ratio at or below 0.99 means the operation's index is higher than
                // the day's. For example, a day index of 3.0 and an operation index of 4.0 give
                // 0.75 and land here.
                if (TWskaznikTL / TTlog <= 0.99)
                {
                    // Inside this branch the operation index is split into three risk bands: above
                    // 5 is high, 2.2 to 5 inclusive is medium, and below 2.2 is low. The time
                    // share is split into three bands of its own: above 66, 33 to 66 inclusive,
                    // and below 33. The nine band pairs do not overlap, so exactly one paragraph
                    // is appended.
                    if (TTlog > 5d && TCzasWzgledny > 66f)
                    {
                        // The format " 0.##" keeps a literal leading space and prints at most two
                        // decimals. For example, 72.456 is shown as " 72.46".
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + " jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest duże. Bardzo duży jest także udział czasu wykonywania operacji; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja w dużym stopniu zwiększa ryzyko związane z wykonywaną pracą. Konieczna jest zmiana procesu pracy tak, aby zmniejszyć udział tej operacji oraz dokonać takich zmian w samej operacji, które zmniejszą jej Wskaźnik Obciążenia do poziomu ryzyka średniego.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this " + OperationType + " operation is greater than the Exposure Index for a full working day. The risk of developing musculoskeletal disorders associated with performing this operation is high. The share of the operation time is also very high; the operation is performed for {0: 0.##} percent of the working time. This means that the operation strongly increases the risk associated with the work performed. It is necessary to change the work process so as to reduce the share of this operation and make such changes to the operation itself that will reduce its Exposure Index to a medium risk level.", TCzasWzgledny);
                    }
                    if (TTlog > 5d && (TCzasWzgledny <= 66f && TCzasWzgledny >= 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest duże. Znaczący jest także udział czasu wykonywania operacji; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja w znaczącym stopniu zwiększa ryzyko związane z wykonywaną pracą. Konieczna jest zmiana procesu pracy tak, aby zmniejszyć udział tej operacji, ale przede wszystkim dokonać takich zmian w samej operacji, które zmniejszą jej Wskaźnik Obciążenia do poziomu ryzyka średniego.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. The risk of developing musculoskeletal disorders associated with performing this operation is high. Significant is also the time share of the operation; the operation is performed for {0: 0.##} percent of the working time. This means that the operation significantly increases the risk associated with the work performed. It is necessary to change the work process so as to reduce the share of this operation but first of all to make such changes to the operation itself that will reduce its Exposure Index to a medium risk level.", TCzasWzgledny);
                    }
                    if (TTlog > 5d && (TCzasWzgledny < 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest duże. Jednakże, udział czasu wykonywania operacji jest stosunkowo niewielki; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja zwiększa ryzyko związane z wykonywaną pracą w stosunkowo niewielkim stopniu. Zaleca się zmianę procesu pracy przede wszystkim poprzez przeprowadzenie takich zmian w operacji, które zmniejszą jej Wskaźnik Obciążenia do poziomu ryzyka średniego.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. The risk of developing musculoskeletal disorders associated with performing this operation is high. However, the share of operation time is relatively small; the operation is performed for {0: 0.##} percent of the working time. This means that it increases the risk associated with the work performed to a relatively small extent. It is recommended to change the work process primarily by making such changes to the operation that will reduce its Exposure Index to the level of medium risk.", TCzasWzgledny);
                    }
                    if ((TTlog <= 5d && TTlog >= 2.2) && TCzasWzgledny > 66f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest średnie. Udział czasu wykonywania tej operacji jest bardzo duży; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja znacząco zwiększa ryzyko związane z wykonywaną pracą. Zalecana jest zmiana procesu pracy tak, aby zmniejszyć udział tej operacji oraz dokonać takich zmian w samej operacji, które zmniejszą jej Wskaźnik Obciążenia.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. The risk of developing musculoskeletal disorders associated with performing this operation is medium. The share of the operation time is very high; the operation is performed for {0: 0.##} percent of the working time. This means that the operation increases the risk associated with the work performed. It is recommended to change the work process so as to reduce the share of this operation and make such changes to the operation itself that will reduce its Exposure Index.", TCzasWzgledny);
                    }
                    if ((TTlog <= 5d && TTlog >= 2.2) && (TCzasWzgledny <= 66f && TCzasWzgledny >= 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest średnie. Udział czasu wykonywania operacji jest znaczący; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja zwiększa ryzyko związane z wykonywaną pracą. Zalecana jest zmiana procesu pracy tak, aby zmniejszyć udział tej operacji oraz dokonać takich zmian w samej operacji, które zmniejszą jej Wskaźnik Obciążenia.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. The risk of developing musculoskeletal disorders associated with performing this operation is medium. The share of the operation time is significant; the operation is performed for {0: 0.##} percent of the working time. This means that the operation increases the risk associated with the work performed. It is recommended to change the work process so as to reduce the share of this operation and make such changes to the operation itself that will reduce its Exposure Index.", TCzasWzgledny);
                    }
                    if ((TTlog <= 5d && TTlog >= 2.2) && TCzasWzgledny < 33f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest średnie. Udział czasu wykonywania operacji jest stosunkowo niewielki; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja zwiększa ryzyko związane z wykonywaną pracą w stosunkowo niewielkim stopniu. Zaleca się zmianę procesu pracy przede wszystkim poprzez przeprowadzenie takich zmian w operacji, które zmniejszą jej Wskaźnik Obciążenia.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. The risk of developing musculoskeletal disorders associated with performing this operation is medium. The share of operation time is relatively small; the operation is performed for {0: 0.##} percent of the working time. This means that it increases the risk associated with the work performed to a relatively small extent. However, mainly due to the high Exposure Index, it is recommended to change the work process primarily by making such changes to the operation that will reduce its Exposure Index.", TCzasWzgledny);
                    }
                    if (TTlog < 2.2 && TCzasWzgledny > 66f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Jednakże, ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest małe. Natomiast udział czasu wykonywania tej operacji jest bardzo duży; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja zwiększa ryzyko związane z wykonywaną pracą. Można rozważyć zmianę procesu pracy głównie poprzez zmniejszenie udziału tej operacji w dniu pracy.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. However, the risk of developing musculoskeletal disorders associated with performing this operation is low. Whereas the share of the operation time is very high; the operation is performed for {0: 0.##} percent of the working time. This means that the operation increases the risk associated with the work performed. There may be considered changes in the work process, mainly by reducing the share of this operation in the working day.", TCzasWzgledny);
                    }
                    if (TTlog < 2.2 && (TCzasWzgledny <= 66f && TCzasWzgledny >= 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Jednakże, ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest małe. Natomiast udział czasu wykonywania tej operacji jest średni; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że operacja w niewielkim stopniu zwiększa ryzyko związane z wykonywaną pracą. Zalecane jest rozważenie zmiany procesu pracy tak, aby zmniejszyć udział tej operacji oraz dokonać takich zmian w samej operacji, które zmniejszą jej Wskaźnik obciążenia.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. However, the risk of developing musculoskeletal disorders associated with performing this operation is low. Whereas the share of the operation time is medium; the operation is performed for {0: 0.##} percent of the working time. This means that the operation in small extend increases the risk associated with the work performed. It is recommended to consider changes the work process so as to reduce the share of this operation and make such changes to the operation itself that will reduce its Exposure Index.", TCzasWzgledny);
                    }
                    if (TTlog < 2.2 && TCzasWzgledny < 33f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  jest większy niż Wskaźnik Obciążenia dla całego dnia pracy. Jednakże, ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z wykonywaniem tej operacji jest małe. Niewielki jest także udział czasu wykonywania tej operacji; operacja wykonywana jest przez {0: 0.##} procent czasu pracy. Oznacza to, że nie są wymagane zmiany w procesie pracy, które dotyczyłyby tej operacji.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is greater than the Exposure Index for a full working day. However, the risk of developing musculoskeletal disorders associated with performing this operation is low. The time share of this operation is also small; the operation is performed for {0: 0.##} percent of the working time. This means that no changes to the work process related to this operation are required.", TCzasWzgledny);
                    }
                }
                // A ratio at or above 1.01 means the operation's index is lower than the day's.
                // Ratios strictly between 0.99 and 1.01 count as equal and fall through to the
                // else-if below, so the two indexes get a 1% tolerance either way.
                if (TWskaznikTL / TTlog >= 1.01)
                {
                    if (TTlog > 5d && TCzasWzgledny > 66f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wynosi {0: 0.##}, co wskazuje na duże ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia dla operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Zatem, ta operacja obniża ryzyko wynikające z całego dnia pracy. Konieczna jest zmiana procesu pracy tak, aby Wskaźnik Obciążenia całościowego kwalifikował się do strefy ryzyka średniego. Biorąc pod uwagę, że udział czasu wykonywania operacji jest bardzo duży (operacja wykonywana jest przez {1: 0.##} procent czasu pracy) zmiany w procesie pracy prowadzące do obniżenia ryzyka powinny dotyczyć tej operacji.", TTlog, TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is {0: 0.##}, it indicates a high risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. It means that this operation reduces risk associated with full day work. It is necessary to change the work process so that the Exposure Index for the full working day qualify at least to the medium risk zone. Considering that the time share of the operation is very high (the operation is performed for {1: 0.##} percent of the working time), changes in the work process leading to risk reduction should apply to this operation.", TTlog, TCzasWzgledny);
                    }
                    if (TTlog > 5d && (TCzasWzgledny <= 66f && TCzasWzgledny >= 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wynosi {0: 0.##}, co wskazuje na duże ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Zatem, ta operacja obniża ryzyko wynikające z całego dnia pracy. Udział czasu wykonywania tej operacji jest znaczący (operacja wykonywana jest przez {1: 0.##} procent czasu pracy). Zatem operacja obniża ryzyko wynikające z całego dnia pracy. Zmiany w procesie pracy prowadzące do obniżenia ryzyka powinny dotyczyć przede wszystkim tych operacji, dla których Wskaźnik Obciążenia jest większy niż Wskaźnik Obciążenia całego dnia pracy. Jednakże, zalecane są także zmiany prowadzące do obniżenia wskaźnika obciążenia również dla tej operacji", TTlog, TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is {0: 0.##}, it indicates a high risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. It means that this operation reduces risk associated with full day work. The share of time for this operation performance is significant (the operation is performed for {1: 0.##} percent of the working time). Thus, this operation lowers the risk of a full day's work. Changes in the work process leading to risk reduction should primarily concern those operations for which the Exposure Index is greater than the Exposure Index of the full working day. However, changes in this operation that would lead to reduction of Exposure Index are also recommended", TTlog, TCzasWzgledny);
                    }
                    if (TTlog > 5d && TCzasWzgledny < 33f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wynosi {0: 0.##}, co wskazuje na duże ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia dla operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Konieczna jest zmiana procesu pracy tak, aby Wskaźnik Obciążenia całościowego kwalifikował się do strefy ryzyka średniego. Udział czasu wykonywania operacji jest niewielki (operacja wykonywana jest przez {1: 0.##} procent czasu pracy). Mimo to operacja obniża ryzyko wynikające z całego dnia pracy. Zatem, zmiany w procesie pracy prowadzące do obniżenia ryzyka powinny dotyczyć przede wszystkim tych operacji, dla których Wskaźnik Obciążenia jest większy niż Wskaźnik Obciążenia całego dnia pracy.", TTlog, TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is {0: 0.##}, it indicates a high risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. It is necessary to change the work process so that the Exposure Index for the full working day qualify for the medium risk zone. The share of the operation time is small (the operation is performed for {1: 0.##} percent of the working time). Even so, the operation lowers the risk of a full day's work. Therefore, changes in the work process leading to risk reduction should primarily concern those operations for which the Exposure Index is greater than the Exposure Index of the entire working day.", TTlog, TCzasWzgledny);
                    }
                    // The medium band here uses strict bounds, unlike the inclusive bounds in the
                    // other rows of this branch.
                    if ((TTlog < 5d && TTlog > 2.2) && TCzasWzgledny > 66f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "   wskazuje na średnie ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Udział czasu wykonywania tej operacji jest bardzo duży (operacja wykonywana jest przez {0: 0.##} procent czasu pracy). Zatem operacja obniża ryzyko wynikające z całego dnia pracy. Jednakże, biorąc pod uwagę udział czasu wykonywania tej operacji oraz średni poziom ryzyka, zmiany w procesie pracy prowadzące do obniżenia ryzyka są zalecane.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation indicates a medium risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. The share of time for this operation performance is very high (the operation is performed for {0: 0.##} percent of the working time). Thus, this operation lowers the risk of a full day's work. However, considering the time share of this operation and medium risk level, changes in the work process leading to risk reduction are recommended.", TCzasWzgledny);
                    }
                    if ((TTlog <= 5d && TTlog >= 2.2) && (TCzasWzgledny <= 66f && TCzasWzgledny >= 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wskazuje na średnie ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Udział czasu wykonywania tej operacji jest znaczący (operacja wykonywana jest przez {0: 0.##} procent czasu pracy). Zatem operacja obniża ryzyko wynikające z całego dnia pracy. Jednakże, biorąc pod uwagę średni poziom ryzyka powiązany z wykonywania tej operacji, zalecane są zmiany w procesie pracy prowadzące do obniżenia ryzyka powiązanego z tą operacją.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation indicates a medium risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. The share of time for this operation performance is significant (the operation is performed for {0: 0.##} percent of the working time). Thus, this operation lowers the risk of a full day's work. However, considering the medium risk level of this operation, changes in the work process leading to risk reduction are recommended.", TCzasWzgledny);
                    }
                    if ((TTlog <= 5d && TTlog >= 2.2) && TCzasWzgledny < 33f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wskazuje na średnie ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy, co oznacza, że operacja obniża ryzyko wynikające z całego dnia pracy. Udział czasu wykonywania operacji jest niewielki (operacja wykonywana jest przez {0: 0.##} procent czasu pracy).  Zatem, zmiany w procesie pracy prowadzące do obniżenia ryzyka powinny dotyczyć przede wszystkim tych operacji, dla których Wskaźnik Obciążenia jest większy niż Wskaźnik Obciążenia całego dnia pracy.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation is {0: 0.##}, it indicates a medium risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day, it means that operation lowers the risk of a full day's work. The share of the operation time is small (the operation is performed for {1: 0.##} percent of the working time). Therefore, changes in the work process leading to risk reduction should primarily concern those operations for which the Exposure Index is greater than the Exposure Index of the entire working day.", TTlog, TCzasWzgledny);
                    }
                    if (TTlog < 2.2 && TCzasWzgledny > 66f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wskazuje na małe ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Udział czasu wykonywania operacji jest bardzo duży (operacja wykonywana jest przez {0: 0.##} procent czasu pracy). Nie ma potrzeby przeprowadzania zmian w odniesieniu do tej operacji.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this operation is {0: 0.##}, it indicates a low risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. The share of the operation time is very high (the operation is performed for {1: 0.##} percent of the working time). There is no need to introduce any changes to this operation.", TTlog, TCzasWzgledny);
                    }
                    if (TTlog < 2.2 && (TCzasWzgledny <= 66f && TCzasWzgledny >= 33f))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wskazuje na małe ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Udział czasu wykonywania operacji jest znaczący (operacja wykonywana jest przez {0: 0.##} procent czasu pracy). Nie ma potrzeby przeprowadzania zmian w odniesieniu do tej operacji.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation indicates a low risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. The share of the operation time is significant (the operation is performed for {0: 0.##} percent of the working time). There is no need to make any changes to this operation.", TCzasWzgledny);
                    }
                    if (TTlog < 2.2 && TCzasWzgledny < 33f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format("Wskaźnik Obciążenia dla tej operacji " + TypOperacji + "  wskazuje na małe ryzyko rozwoju dolegliwości mięśniowo-szkieletowych powiązane z jej wykonywaniem. Jednocześnie Wskaźnik Obciążenia tej operacji jest mniejszy niż Wskaźnik Obciążenia dla całego dnia pracy. Udział czasu wykonywania operacji jest mały (operacja wykonywana jest przez {0: 0.##} procent czasu pracy). Nie ma potrzeby przeprowadzania zmian w odniesieniu do tej operacji.", TCzasWzgledny);
                        else Temp += string.Format("The Exposure Index for this main operation indicates a low risk of developing musculoskeletal disorders associated with its performance. At the same time, the Exposure Index for this operation is lower than the Exposure Index for the entire working day. The share of the operation time is low (the operation is performed for {0: 0.##} percent of the working time). There is no need to make any changes to this operation.", TCzasWzgledny);
                    }
                }
                else if (TWskaznikTL / TTlog < 1.01 && TWskaznikTL / TTlog > 0.99)
                {
                    // Here the operation's index is within 1% of the whole-day index. The
                    // day-level advice is referred to rather than any band-specific text.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format(" Wskaźnik Obciążenia tej operacji " + TypOperacji + "  jest taki sam, jak Wskaźnik Obciążenia całego dnia pracy. Zatem, rekomendacje odnoszące się do całego dnia pracy odnoszą się także do tej operacji");
                    else Temp += string.Format(" The Exposure Index of this main operation is the same as the Exposure Index of the entire working day. Therefore, the Exposure Index and recommendations that apply to the entire working day also apply to this operation.");
                }
                // The mean-load note is appended after the comparison paragraph for every
                // operation with more than one task. A value above 0.35 points to the load of
                // individual tasks as the main factor, while 0.35 or less points to the pace of
                // work. It is printed with up to three decimals.
                if (TMLog > 0.35)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format(" Występuje stosunkowo wysokie obciążenie średnie operacji, wynoszące {0: 0.###}. Sugeruje to, że głównym zagrożeniem jest obciążenie jednostkowe poszczególnych czynności.", TMLog);
                    else Temp += string.Format(" There is a relatively high mean load of the operation {0: 0.###}. This suggests that the main threat is the unit Exposure of individual task.", TMLog);
                }
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) Temp += string.Format(" Występuje niskie obciążenie średnie operacji, wynoszące {0: 0.###}. Sugeruje to, że głównym składnikiem obciążenia jest rytm pracy, czyli czas trwania poszczególnych czynności.", TMLog);
                    else Temp += string.Format(" There is low mean load of the operation {0: 0.###}. This suggests that the main threat is the pace of work, which means that it is the duration of individual tasks.", TMLog);
                }
            }
            return Temp;
        }

        /// <summary>
        /// Computes the exposure index of a basic operation from its tasks, then turns the index
        /// into a colour flag and the advice text for the selected body part.
        /// </summary>
        private RekomenationAndFalgs GetRekomendacjaDlaOperacjiPodstawowej(Operacja op)
        {
            string flag = " ";

            // These per-operation accumulators are cleared first so that a repeated call does not
            // build on results from an earlier one.
            op.log1 = 0;
            op.log2 = 0;
            op.lop1 = 0;
            op.lop2 = 0;
            op.SPop = 0;

            op.czynnosciPosortowaneOp = new List<Task>();

            // Collects the distinct task names that belong to this operation, each with its number
            // of occurrences. A repeated name adds its count to the existing entry instead of
            // adding a second entry.
            foreach (var czynnosc in mStanowisko.mCzynnosciCzescCiala)
            {
                if (czynnosc.mOperacjaPodstawowaOperacjiGlownej == op)
                {
                    Task CzynnoscPosortowanaOp = new Task();

                    CzynnoscPosortowanaOp.Nazwa = czynnosc.mCzynnosc.Nazwa;
                    // Each matching task record counts as one occurrence before it is merged by
                    // name.
                    CzynnoscPosortowanaOp.tLiczbaWystapienOp = 1;

                    // This flag stays true only while no entry with the same
                    // name exists yet. A true value means the task must be added.
                    bool IsNewName = true;
                    foreach (var czynnoscB in op.czynnosciPosortowaneOp)
                    {
                        // The comparison is culture-sensitive and case-sensitive through
                        // string.CompareTo. Names that differ only in letter case therefore stay
                        // separate entries.
                        if (czynnoscB.Nazwa.CompareTo(CzynnoscPosortowanaOp.Nazwa) == 0)
                        {
                            IsNewName = false;
                            czynnoscB.tLiczbaWystapienOp += CzynnoscPosortowanaOp.tLiczbaWystapienOp;
                        }
                    }
                    if (IsNewName)
                        op.czynnosciPosortowaneOp.Add(CzynnoscPosortowanaOp);
                }
            }

            // After sorting, the first two entries supply lop1 and lop2, which are the two
            // occurrence counts fed into SPop below. With fewer than two entries, the
            // corresponding field keeps the 0 it was cleared to above.
            SortowanieOp sortOp = new SortowanieOp { op = op }; op.czynnosciPosortowaneOp = SortujCzynnosciOp(op.czynnosciPosortowaneOp, ref sortOp);
            if (op.czynnosciPosortowaneOp.Count > 0)
                op.lop1 = op.czynnosciPosortowaneOp[0].tLiczbaWystapienOp;
            if (op.czynnosciPosortowaneOp.Count > 1)
                op.lop2 = op.czynnosciPosortowaneOp[1].tLiczbaWystapienOp;

            // CT and TL are read from CStanowiskoPracy, so every operation is compared against the
            // same cycle time and the same whole-day index.
            float T1 = CStanowiskoPracy.CT;
            // Tg is the operation's share of the cycle time CT in percent. For example, 3
            // repetitions of a 20 s operation in a 240 s cycle give 100 * 3 * 20 / 240 = 25.
            float Tg = 100 * op.LiczbaPowtorzenWGlownej * op.tCzasTrwaniaBezPowtorzen / T1;
            // This is the operation's mean load per unit of its duration without repetitions. It
            // is used both as the load term of the index formula and as the mean load checked
            // against 0.35. A zero duration gives infinity or NaN under float rules.
            float Mowojednejczynnosci = op.tMLPojedynczejOperacji / op.tCzasTrwaniaBezPowtorzen;

            int L = op.tdLiczbaCzynnosciOperacji;
            float TW1 = CStanowiskoPracy.TL;
            float T1op = 0.0f;

            T1op = op.tCzasTrwaniaBezPowtorzen;
            // g1 is the mean task duration within one operation. For example, 20 s over 4 tasks
            // gives 5 s.
            float g1 = T1op / L;
            // SPop raises the index when a few tasks dominate the operation. For example, with
            // lop1 = 3, lop2 = 2 and L = 10, SPop = 1 + 0.5 * 5 / 10 = 1.25. It is always at least
            // 1 when the counts are non-negative.
            op.SPop = 1f + 0.5f * (op.lop1 + op.lop2) / L;

            mianownikop = 0.0002f * g1 * g1 + 12.12f * Mowojednejczynnosci * g1 + Mowojednejczynnosci;

            // The index is computed only when the denominator is non-zero. Otherwise TLop keeps
            // whatever value it held before this call, and that value is what gets flagged and
            // passed on.
            if (mianownikop != 0)
                TLop = 0.001f * op.SPop * (647f + 227.8f * Mowojednejczynnosci * ((Mowojednejczynnosci + 0.05f) * (g1 + 30f * Mowojednejczynnosci) * (g1 + 30f * Mowojednejczynnosci) + 280f * Mowojednejczynnosci * g1 + 200f * Mowojednejczynnosci) / mianownikop);

            string TimeInfoFromWorkOperation = string.Format("Łączny czas trwania operacji: {0} \n" +
                                "Obciążenie średnie operacji: {1:0.##} \n\n", SekundyToString(op.tLacznyCzasTrwania), op.tML);
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                TimeInfoFromWorkOperation = string.Format("Total duration of the operation:: {0} \n" +
                                "Average load of the operation: {1:0.##} \n\n", SekundyToString(op.tLacznyCzasTrwania), op.tML);

            // The leading space stays at the start of the returned advice, because the operation
            // text is appended after it.
            string Rekomendetion = " ";

            // Every body-part case derives the flag and the advice in the same way from the same
            // index. A body part not listed leaves the flag as " " and the advice as " ".
            switch (mStanowisko.mSelectedCzescCiala)
            {
                case CZESC_CIALA.Szyja:

                    {
                        flag = FlagaWskaznikaOp(TLop);
                        // The arguments run in order: task count, operation index, day index, time
                        // share, mean load, then the Polish and English type words.
                        Rekomendetion += OperationRecomendation(L, TLop, TW1, Tg, Mowojednejczynnosci, "podstawowej", "basic");
                    }
                    break;


                case CZESC_CIALA.Plecy:

                    {
                        flag = FlagaWskaznikaOp(TLop);
                        Rekomendetion += OperationRecomendation(L, TLop, TW1, Tg, Mowojednejczynnosci, "podstawowej", "basic");
                    }
                    break;


                case CZESC_CIALA.DolnaLewa:
                case CZESC_CIALA.DolnaPrawa:

                    {
                        flag = FlagaWskaznikaOp(TLop);
                        Rekomendetion += OperationRecomendation(L, TLop, TW1, Tg, Mowojednejczynnosci, "podstawowej", "basic");
                    }
                    break;


                case CZESC_CIALA.GornaLewa:
                case CZESC_CIALA.GornaPrawa:

                    {
                        flag = FlagaWskaznikaOp(TLop);
                        Rekomendetion += OperationRecomendation(L, TLop, TW1, Tg, Mowojednejczynnosci, "podstawowej", "basic");
                    }
                    break;
            }

            // The result is written into the shared RekAndFalgP field, and that same instance is
            // returned. A later call overwrites what an earlier caller holds.
            RekAndFalgP.FlagaDlaKoloru = flag;
            RekAndFalgP.Rekomendetion = Rekomendetion;
            return RekAndFalgP;
        }
    }
}
