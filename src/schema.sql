CREATE TABLE IF NOT EXISTS "SignUpTable" ("Id" serial PRIMARY KEY, "Name" text, "Email" text, "Password" text);
