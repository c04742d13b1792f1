CREATE TABLE Items (ID serial PRIMARY KEY, ItemName text, Price numeric);
